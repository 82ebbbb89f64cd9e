/*
 * Holds the game's player-facing text as public static string arrays and fills them for one
 * language code. SetLocalization allocates new arrays for hints, hurry hints, level names,
 * upgrades, upgrade descriptions and the remaining messages. A switch on the code then writes that
 * language's strings into fixed slots, and may replace the two loading-phrase arrays and the Hello
 * greeting. After the switch the method swaps two pairs of upgrade slots, so readers always see
 * the swapped order. All state is static and shared, and every array except the loading phrases
 * stays null until the first call.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Derives from MonoBehaviour, but every member is static, so callers read the strings through the
/// type name and never through an instance.
/// </summary>
public class Words: MonoBehaviour{
	
	/// <summary>
	/// Loading-screen messages, English from this initializer until a call replaces them. A branch
	/// that assigns a new array replaces it. A branch that assigns none, such as PL, KR, HI or an
	/// unmatched code, leaves whatever the previous call or this initializer set. Entry counts
	/// differ between languages, so loops over it should use its Length.
	/// </summary>
	public static string[] phrases_fake_update = new string[] 
	{
		"Loading",
		"Please wait.",
		"Loading application",
		"Loading graphic",
		"Loading textures",
		"Loading sounds",
		"Loading network",
		"Final loading"
	};
	
	/// <summary>
	/// Second set of loading-screen messages. It follows the same rules as the array above: English
	/// until replaced, and kept unchanged by branches that do not assign it.
	/// </summary>
	public static string[] phrases_fake_update_fun = new string[] 
	{
		"Stirring up the interest",
		"Making fantastic calculations.",
		"Checking the sources of light.",
		"Finding the space and time.",
		"Looking through the computing clouds.",
		"Cooling down the CPU"
	};

	/// <summary>
	/// Greeting text, starting as "Hello". Only branches that assign it change it. A call with RU,
	/// JA, JP or TR keeps the greeting left by the previous call.
	/// </summary>
	public static string Hello = "Hello";
		
	/// <summary>
	/// Tutorial step texts. The method allocates 17 slots on each call, but every branch that fills
	/// them writes only indices 0 to 10, so 11 to 16 are always null. The whole array is null until
	/// SetLocalization has run once.
	/// </summary>
	public static string[] hints;
	
	/// <summary>
	/// Messages urging the player to hurry, five slots indexed 0 to 4. JA, JP, TR and the empty
	/// branches leave all five null.
	/// </summary>
	public static string[] hurryHints;
	
	/// <summary>
	/// Level titles by level index. Each branch that fills them writes indices 0 to 30 of the 36
	/// allocated slots, so 31 to 35 stay null.
	/// </summary>
	public static string[] levelnames;
	
	/// <summary>
	/// Upgrade names by upgrade slot. No branch writes past index 7 of the 13 slots. Slots 3 and 7,
	/// and 4 and 5, are exchanged at the end of each call.
	/// </summary>
	public static string[] upgrade;
	
	/// <summary>
	/// Upgrade descriptions, indexed like the upgrade names and swapped by the same two pairs, so a
	/// name and its description stay at the same index.
	/// </summary>
	public static string[] upgradeDescription;

	/// <summary>
	/// Six general messages indexed 0 to 5, filled completely by most branches.
	/// </summary>
	public static string[] others;
	
	/// <summary>
	/// Rebuilds the localized arrays for one language code. Matching is exact and case-sensitive,
	/// so "en" or "EN-US" hits no case. An unmatched or null code leaves the six new arrays full of
	/// nulls, keeps the current loading phrases and Hello, and still runs the final swap.
	/// </summary>
	public static void SetLocalization( string nLocalization )
	{
		// Logs the requested code to the Unity console before any string changes.
		Debug.Log( nLocalization );
		
		// Allocating new arrays on every call does two things. Strings from an earlier language
		// cannot remain in slots the new branch does not set, and the final swap always starts
		// from the unswapped order instead of reversing a swap from a previous call.
		others = new string[6];
		// Thirteen slots, of which the branches use at most 0 to 7. The same holds for the
		// description array on the next line.
		upgrade = new string[13];
		upgradeDescription = new string[13];	
		// Thirty-six slots for level titles, with only 0 to 30 written by any branch.
		levelnames = new string[36];
		hints = new string[17];
		hurryHints = new string[5];
		
		// Each case writes into the arrays allocated above. Within one case a later assignment to
		// the same slot replaces an earlier one, so the order of statements decides the final
		// text.
		switch( nLocalization ) 
		{
		// English branch. Upgrade slots 0, 2 and 6 are never written here, so they stay null.
		// Description slots 0, 2 and 6 keep their first texts. Slots 1, 3, 4, 5 and 7 of both
		// arrays are overwritten further down.
		case "EN": 
			// Level titles for indices 0 to 30, one per level.
			levelnames[0] = "That Monday morning feeling";
			levelnames[1] = "Thuesday lunchtime";
			levelnames[2] =  "Students having breakfast";
			levelnames[3] = "Tourists visited your city";
			levelnames[4] = "Opening ceremony of the Olympic Games";
			levelnames[5] = "Saturday morning breakfast pizza";
			levelnames[6] =  "Lazing on a Sunday afternoon";
			levelnames[7] = "Monday again";
			levelnames[8] = "Ruby Tuesday";
			levelnames[9] = "One potato, two potatoes";
			levelnames[10] = "Friends go out";
			levelnames[11] =  "Friday evening";
			levelnames[12] = "It's a drive-in Saturday";
			levelnames[13] = "I found my own true love was on a blue Sunday";
			levelnames[14] = "It's all right, just a Monday";
			levelnames[15] =  "It's a good day to... Eat";
			levelnames[16] = "old friend and dinner";
			levelnames[17] =  "Corporate party";
			levelnames[18] =  "Concert of famous pop-star";
			levelnames[19] =  "Evening walk";
			levelnames[20] =  "Closing ceremony of the Olympic games";
			levelnames[21] =  "Monday morning";
			levelnames[22] =  "Victory of local football team";
			levelnames[23] =  "Big traffic jam nearby";
			levelnames[24] =  "Wednesday breakfast";
			levelnames[25] =  "Opening of fun fair";
			levelnames[26] =  "Saturday comes slow";
			levelnames[27] =  "It is a hard day's night";
			levelnames[28] =  "Easy Monday";
            levelnames[29] = "Medium Tuesday";
            levelnames[30] = "Hard Wednesday";
			// First upgrade names for slots 7, 3, 1, 4 and 5. The block after Hello below replaces
			// each of them, so none of these texts survives the call.
			upgrade[7] = "additional plate for potato";
			upgrade[3] = "another meat";
			upgrade[1] = "Plate for pizza";
			upgrade[4] = "another sauce";
			upgrade[5] = "One more ingredient";
			// Descriptions for slots 0 to 7 in mixed order. Only slots 0, 2 and 6 keep these
			// texts; the rest are rewritten after Hello.
			upgradeDescription[1] = "additional plate for pizza";
			upgradeDescription[0] = "additional glass of kola";
			upgradeDescription[2] = "Allows to blend one more ice cream";
			upgradeDescription[7] = "one more plate for French potatos";
			upgradeDescription[3] = "Additional main ingredient. It increases the pizza cost in 5 times";
			upgradeDescription[4] = "Additional souce. It increases the pizza cost in 3 times";
			upgradeDescription[5] = "Additional ingredient. It increases the pizza cost in 4 times.";
			upgradeDescription[6] = "It allows to cook French potato";
			
			// Tutorial hints are written out of index order and interleaved with hurry hints. By
			// the end of the case, hint slots 0 to 10 and hurry slots 0 to 4 are all set, so
			// reordering these statements does not change the result.
			hints[0] = "Click on the empty plate - and there will be the basis for pizza.";
			hints[1] = "Now drag the meat on the pizza basis.";
			hurryHints[0] = "Hurry up! The client will not wait for you forever!";
			hurryHints[1] = "If the client waits too long - you get less tips.";
			hints[2] = "Excellent! Now you need to drag the additional ingredient on the pizza.";
			hints[3] = "Now put the pizza in the oven.";
			hints[4] = "Pizza is ready. Take it out from the oven quickly!";
			hurryHints[2] = "Hurry up! Pizza can burn!";
			hurryHints[3] = "Pizza was almost burned.";
			hurryHints[4] = "We will not burn the pizza because it is only the training process. But in the real game you will have to cook the pizza again.";
			hints[5] = "Now give the pizza to the client.";
			hints[6] = "Give the client cola.";
			hints[7] = "Cola is filled automatically.";
			hints[10] = "Click on the fryer to make the potatoes";
			hints[8] = "Do not forget to raise money.";
			hints[9] = "That's all! Now you are ready to start your job. Good luck!";
		
			// Fills every slot of the six-entry array with English texts.
			others [0] = "All clients were served";
			others [1] = "You've earned enough money";
			others [2] = "None of the pizza have burned.";
			others [3] = "Be ready!";
			others [4] = "It's pizza time!";
			others [5] = "Your goal is to earn 1 coins.";
			
			Hello = "Hello!";
			
			// Second pass over upgrade slots 1, 3, 4, 5 and 7 and their descriptions, overwriting
			// the texts set above. The swap after the switch then exchanges 3 with 7 and 4 with 5.
			// As a result, upgrade[3] ends as "One more kind of glass" and upgrade[7] as
			// "Additional glass of cocktail".
			upgrade[1] = "Place for the ice cream";
			upgrade[3] = "Additional glass of cocktail";
			upgrade[4] = "One more ice cream";
			upgrade[5] = "One more addition";
			upgrade[7] = "One more kind of glass";
			upgradeDescription[1] = "It allows you to make one more ice cream";
			upgradeDescription[3] = "One more glass of cocktail";
			upgradeDescription[4] = "Additional ice cream. It increases the ice cream price in 1 time";
			upgradeDescription[5] = "Additional ingredient. It increases the price in 2 times.";
			upgradeDescription[7] = "Additional glass for the ice cream. It increases the ice cream price in 3 times.";
			
			// Reassigns the same English loading phrases as the field initializer. This way,
			// switching back to EN after another language restores them instead of keeping the
			// other language's phrases.
			phrases_fake_update = new string[] 
			{
				"Loading",
				"Please wait.",
				"Loading application",
				"Loading graphic",
				"Loading textures",
				"Loading sounds",
				"Loading network",
				"Final loading"
			};
    
			// English second loading set, identical to the initializer for the same reason.
			phrases_fake_update_fun = new string[] 
			{
				"Stirring up the interest",
				"Making fantastic calculations.",
				"Checking the sources of light.",
				"Finding the space and time.",
				"Looking through the computing clouds.",
				"Cooling down the CPU"
			};
				
			break;
		
		// German branch. Unlike EN, it also fills upgrade slots 0, 2 and 6, with slot 2 set to an
		// empty string. It then overwrites slots 1, 3, 4, 5 and 7 after Hello, as EN does.
		case "DE": 
			// Replaces both loading-phrase arrays at the start of this case. Their placement has
			// no effect on the other arrays.
			phrases_fake_update = new string[] 
			{
				"Laden",
				"Warten Sie bitte. ",
				"Laden von Anwendung",
				"Laden von Grafik",
				"Laden von Texturen",
				"Laden von Sounds",
				"Laden von Netz",
				"Endladen"
			};
    
			phrases_fake_update_fun = new string[] 
			{
				"Die Aufregung des Interesses",
				"Das Bilden der fantastischen Berechnungen.",
				"Die Überprüfung der Lichtquellen.",
				"Die Entdeckung der Zeit und Raum.",
				"Das Durchschauen der Rechenwolken.",
				"Das Abkühlen der CPU"
			};
			
			// German level titles for indices 0 to 30.
			levelnames[0] = "Montagmorgen-Gefühl";
			levelnames[1] = "Dienstagmittag";
			levelnames[2] =  "Frühstückende Studenten";
			levelnames[3] = "Touristen besuchten deine Stadt";
			levelnames[4] = "Eröffnungsfeier der Olympischen Spiele";
			levelnames[5] = "Samstagmorgensfrühstückspizza.";
			levelnames[6] =  "Sonntagabendsfaulenzerei";
			levelnames[7] = "Wieder Montag";
			levelnames[8] = "Rubindienstag";
			levelnames[9] = "Eine Kartoffel, zwei Kartoffeln";
			levelnames[10] = "Freunde gehen essen";
			levelnames[11] =  "Freitag Abend";
			levelnames[12] = "Es ist ein Drive-in-Samstag";
			levelnames[13] = "Ich fand meine wahre Liebe war auf einem blauen Sonntag";
			levelnames[14] = "Es ist alles gut, es ist einfach Montag";
			levelnames[15] =  "Es ist ein guter Tag zum… Essen";
			levelnames[16] = "alter Freund und Abendessen";
			levelnames[17] =  "Firmenfeier";
			levelnames[18] =  "Konzert eines berühmten Popstars";
			levelnames[19] =  "Abendspaziergang";
			levelnames[20] =  "Abschlussfeier der Olympischen Spiele";
			levelnames[21] =  "Montagmorgen";
			levelnames[22] =  "Sieg der heimischen Fussballmannschaft";
			levelnames[23] =  "Große Stau in der Nähe";
			levelnames[24] =  "Mittwochsfrühstück";
			levelnames[25] =  "Kirmesöffnung";
			levelnames[26] =  "Samstag kommt langsam";
			levelnames[27] =  "Es ist eine Nacht nach einem harten Tag";
			levelnames[28] =  "Leichter Montag";
            levelnames[29] = "Mittelschwerer Dienstag";
            levelnames[30] = "Schwerer Mittwoch";
			// First pass over upgrade names 0 to 7. Slots 0, 2 and 6 keep these values; the rest
			// are rewritten after Hello below.
			upgrade[1] = "Pizzablech";
			upgrade[0] = "Zusatzcola";
			upgrade[2] = "";
			upgrade[7] = "Zusatzteller für Kartoffeln";
			upgrade[3] = "Zusatzfleisch";
			upgrade[4] = "Zusatzsoße";
			upgrade[5] = "Noch ein Zusatzingredient";
			upgrade[6] = "Fritteuse";
			// Descriptions for slots 0 to 7. Only 0, 2 and 6 survive, because 1, 3, 4, 5 and 7 are
			// reassigned after Hello.
			upgradeDescription[1] = "Zusatzteller für Pizza";
			upgradeDescription[0] = "Zusätzliches Kolaglas";
			upgradeDescription[2] = "Lässt noch ein Eis schlagen";
			upgradeDescription[7] = "Noch ein Teller für Pommes Frites.";
			upgradeDescription[3] = "Zusätzliche Hauptzutat. Vergrößert Pizzapreis auf 5.";
			upgradeDescription[4] = "Zusätzliche Soße. Vergrößert Pizzapreis auf 3.";
			upgradeDescription[5] = "Zusätzliche Zutat. Vergrößert Pizzapreiß auf 4.";
			upgradeDescription[6] = "Erlaubt Pommes Frites-Vorbereitung.";
			// Hints 0 to 10 and hurry hints 0 to 4, written in mixed order with the same final
			// content as an ordered sequence.
			hints[0] = "Klicken Sie den leeren Teller - das wird das Pizzabasis.";
			hints[1] = "Jetzt ziehen Sie das Fleisch darauf.";
			hurryHints[0] = "Scnheller bitte! Der Kunde wird nicht für immer warten!";
			hurryHints[1] = "Wenn der Kunde zu lange wartet - Sie bekommen weniger Trinkgeld.";
			hints[2] = "Ausgezeichnet! Jetzt ziehen Sie die Zusätzliche Zutaten auf die Pizza.";
			hints[3] = "Jetzt stellen Sie die Pizza ins Ofen.";
			hints[4] = "Pizza fertig! Nehmen Sie sie aus dem Ofen aus schneller!";
			hurryHints[2] = "Schneller, sonst brennt die Pizza!";
			hurryHints[3] = "Pizza beinahe verbrannt.";
			hurryHints[4] = "Wir werden Pizza nicht verbrennen, da es bloß ein Training ist. Aber im Spiel müssen Sie in diesem Fall Pizza nochmals kochen.";
			hints[5] = "Nun geben Sie die Pizza dem Kunden.";
			hints[6] = "Geben Sie dem Kunden die Cola.";
			hints[7] = "Cola wird automatisch gefüllt.";
			hints[10] = "Fritteuse anklicken, um Pommes zu machen.";
			hints[8] = "Nicht vergessen, Geld zu kassieren.";
			hints[9] = "Das war's! Jetzt sind Sie bereit, Ihre Arbeit zu beginnen. Viel Glück!";
			// All six general messages in German.
			others[0] = "Alle Kunden wurden bedient.";
			others[1] = "Genug Geld einkassiert.";
			others[2] = "Keine Pizza verbrannt.";
			others[3] = "Bereit!";
			others[4] = "Pizza-Zeit!";
			others[5] = "Ihr Ziel ist 1 Münzen zu verdienen.";
			Hello = "Hallo!";
			// Final texts for upgrade slots 1, 3, 4, 5 and 7 and their descriptions. These are
			// what the swap after the switch rearranges.
			upgrade[1] = "Platz für Eis";
			upgrade[3] = "Zusätzliches Glas Cocktail";
			upgrade[4] = "Noch ein Eis";
			upgrade[5] = "Noch eine Zugabe";
			upgrade[7] = "Noch eine Art von Gläsern";
			upgradeDescription[1] = "Lässt noch ein Eis machen";
			upgradeDescription[3] = "Noch eine Tasse Cocktail";
			upgradeDescription[4] = "Zusätzliches Eis. Vergrößert den Preis um 1.";
			upgradeDescription[5] = "Zusätzliche Zugabe. Vergrößert den Preis um 2.";
			upgradeDescription[7] = "Zusätzliches Gläschen Eis. Vergrößert den Preis um 3.";
				
			break;
		
		// Italian branch, laid out like DE: loading phrases first, then level titles, a first pass
		// over upgrades 0 to 7, hints, messages, Hello and a second pass over upgrade slots 1, 3,
		// 4, 5 and 7.
		case "IT": 
			phrases_fake_update = new string[] 
			{
				"Caricamento ...",
				"Attendere prego ...",
				"Carica app ...",
				"Carica grafica ...",
				"Carica texture ...",
				"Carica suoni ...",
				"Carica rete ...",
				"Carica finale"
			};
    
			phrases_fake_update_fun = new string[] 
			{
				"Stimoliamo l'interesse ...",
				"Faciamo dei calcoli fantastici ...",
				"Controlliamo sorgenti luminose ...",
				"Stabilisazione del tempo e spazio...",
				"Scendiamo dalle nuvole dei numeri ...",
				"Raffreddamento del modulo CPU ..."
			};
			// Italian level titles for indices 0 to 30.
			levelnames[0] = "Che lunedì abbia inizio";
			levelnames[1] = "Pranzo di martedì";
			levelnames[2] =  "Una colazione studentesca";
			levelnames[3] = "Una gita turistica";
			levelnames[4] = "La ceremonia di apertura di Olimpiadi";
			levelnames[5] = "La pizza di sabato";
			levelnames[6] =  "La domenica è il giorno di pizza";
			levelnames[7] = "Di nuovo lunedì";
			levelnames[8] = "Un martedì da rubacuori";
			levelnames[9] = "Una patata, due patate";
			levelnames[10] = "una serata tra amici";
			levelnames[11] =  "Venerdì sera";
			levelnames[12] = "It's a drive-in Saturday";
			levelnames[13] = "Trovare l'amore vero domenica sera";
			levelnames[14] = "Va tutto bene, solo che è lunedì";
			levelnames[15] =  "è un buon giorno per…mangiare";
			levelnames[16] = "Un vecchio amico a cena";
			levelnames[17] =  "Una festa tra colleghi";
			levelnames[18] =  "Un concerto di famosa pop-star";
			levelnames[19] =  "Quatro passi prima di cena";
			levelnames[20] =  "Ceremonia di chusura di Olimpiadi";
			levelnames[21] =  "Lunedi mattina";
			levelnames[22] =  "La squadra di calcio ha vinto! Celebriamo!";
			levelnames[23] =  "Un traffico enorme";
			levelnames[24] =  "Mercoledì, colazione";
			levelnames[25] =  "Attenzione, una fiera si comincia!";
			levelnames[26] =  "Pian piano arriva il sabato";
			levelnames[27] =  "La sera di un giorno difficele";
			levelnames[28] =  "Lunedi è facile";
			levelnames[29] =  "Medium martedi";
			levelnames[30] =  "Mercoledi è difficile";
			// First pass over upgrade names. Slot 2 is set to an empty string, and slots 1, 3, 4,
			// 5 and 7 are replaced after Hello.
			upgrade[1] = "Un piatto per la pizza";
			upgrade[0] = "Una kola aggiuntiva";
			upgrade[2] = "";
			upgrade[7] = "Un piatto supplementare per le patate";
			upgrade[3] = "Un'altra carne";
			upgrade[4] = "Un'altra salsa";
			upgrade[5] = "Un ingrediente in piu";
			upgrade[6] = "Friggitrice";
			// Descriptions for slots 0 to 7. Slots 1, 3, 4, 5 and 7 are overwritten below.
			upgradeDescription[1] = "Un piatto supplementare per la pizza";
			upgradeDescription[0] = "Un bichiere supplementare di kola";
			upgradeDescription[2] = "Permette di preparare ancora un gelato";
			upgradeDescription[7] = "un altro piatto di patate francesi";
			upgradeDescription[3] = "Ulteriori ingrediente principale. Essa aumenta il costo pizza in 5 volte";
			upgradeDescription[4] = "Souce supplementare, aumenta il costo pizza in 3 volte";
			upgradeDescription[5] = "Ingrediente aggiuntiv, aumenta il costo pizza in 4 volte.";
			upgradeDescription[6] = "Esso permette di cucinare patate al francese";
			// Hint and hurry-hint slots, interleaved as in the other branches.
			hints[0] = "Premi sul piatto vuoto - ci aparira la base per la pizza";
			hints[1] = "Adesso metti sulla base del carne!";
			hurryHints[0] = "Svelto! Il cliente non aspettera per sempre!";
			hurryHints[1] = "Se attesa è trroppo lunga, dimminuisce la mancia ";
			hints[2] = "Eccellente! Adesso metti ci anche l'ingrediente aggiuntivo.";
			hints[3] = "Ora divi infornare la pizza.";
			hints[4] = "La pizza è pronta.";
			hurryHints[2] = "Sbrigati! Pizza può bruciare!";
			hurryHints[3] = "La pizzasi si e quasi carbonizzata!";
			hurryHints[4] = "Siccome stai studiando, la pizza non è brucciat,a ma gioccando dovrai ricominciare da capo.";
			hints[5] = "Adesso dai al cliente la sua pizza";
			hints[6] = "Da gli anche una kola";
			hints[7] = "La kola si verse automaticamente";
			hints[10] = "Per cucinare le patate premi su friggitrice";
			hints[8] = "Non dimenticare prendere I soldi!";
			hints[9] = "Fine! Adesso sei pronto per giocare. Buona fortuna!";
			// All six general messages in Italian.
			others[0] = "Tutti i clienti sono stati serviti";
			others[1] = "Hai guadagnato abbastanza soldi";
			others[2] = "Niente pizza brucciata";
			others[3] = "Pronti";
			others[4] = "Via la pizza!";
			others[5] = "lo scopo e guadagnare 1 monete. ";
			Hello = "Salut!";
			// Final Italian upgrade names and descriptions for slots 1, 3, 4, 5 and 7.
			upgrade[1] = "Un posto per il gelato";
			upgrade[3] = "Un bicchiere di cocktail supplementare";
			upgrade[4] = "Un altro gelato";
			upgrade[5] = "Un'altra aggiunta";
			upgrade[7] = "Un altro tipo di coppa";
			upgradeDescription[1] = "Esso ti permette di fare un gelato in più";
			upgradeDescription[3] = "Un bicchiere di cocktail in più";
			upgradeDescription[4] = "Gelato supplementare. Aumenta il prezzo del gelato a 1 ";
			upgradeDescription[5] = "Ingrediente aggiuntivo. Aumenta il prezzo a 2";
			upgradeDescription[7] = "Una coppa supplementare per il gelato. Aumenta il prezzo di gelato a 3";
				
			break;

		// Spanish branch. It writes the loading phrases last instead of first, which changes
		// nothing because they are separate arrays.
		case "ES":
			// Spanish level titles for indices 0 to 30.
			levelnames[0] = "Estoy como todos los lunes por la mañana, sin ganas de trabajar";
			levelnames[1] = "El jueves a mediodía";
			levelnames[2] = "Estudiantes están desayunando";
			levelnames[3] = "Turistas visitaron tu ciudad";
			levelnames[4] = "La ceremonia de apertura de los Juegos Olímpicos ";
			levelnames[5] = "Pizza de los días sábados por la mañana";
			levelnames[6] = "Holgazaneando el domingo por la tarde";
			levelnames[7] = "De nuevo es Lunes";
			levelnames[8] = "Martes rubí";
			levelnames[9] = "Uno, patata, dos, patata";
			levelnames[10] = "Amigos salen";
			levelnames[11] = "El viernes por la tarde";
			levelnames[12] = "Cine-parc en sábado";
			levelnames[13] = "Encontré mi unico verdadero amor fue un domingo azúl ";
			levelnames[14] = "Todo está bien, es tan sólo otro lunes";
			levelnames[15] = "Es un buen día para comer ";
			levelnames[16] = "cena con viejos amigos";
			levelnames[17] = "Evento corparativo";
			levelnames[18] = "El concierto de una famosa banda de pop";
			levelnames[19] = "Paseo nocturno";
			levelnames[20] = "La ceremonia de clausura de los Juegos Olímpicos";
			levelnames[21] = "El lunes por la mañana";
			levelnames[22] = "La victoria del equipo de fútbol local";
			levelnames[23] = "Gran tráfico urbano";
			levelnames[24] = "El desayuno del miércoles";
			levelnames[25] = "La apertura del parque de atracciones";
			levelnames[26] = "El sábado llega lentamente";
			levelnames[27] = "Es una noche de un día arduo";
			levelnames[28] = "Lunes Fácil";
			levelnames[29] = "Masrtes Típico";
			levelnames[30] = "Miércoles Difícil";
			// First pass over upgrade names, with slot 2 empty. Slots 1, 3, 4, 5 and 7 are
			// replaced after Hello.
			upgrade[1] = "Platos para pizza";
			upgrade[0] = "Cola adicional";
			upgrade[2] = "";
			upgrade[7] = "palto adicional para patatas ";
			upgrade[3] = "otro pedazo de carne";
			upgrade[4] = "otra salsa sabrosa";
			upgrade[5] = "Un ingrediente más";
			upgrade[6] = "freidora";
			// Descriptions for slots 0 to 7. The five slots also named in the later block are
			// rewritten there.
			upgradeDescription[1] = "palto adicional para pizza";
			upgradeDescription[0] = "vaso adicional de cola ";
			upgradeDescription[2] = "Permite hacer otro helado";
			upgradeDescription[7] = "un plato más para patatas fritas";
			upgradeDescription[3] = "Ingrediente principal adicional. Aumenta el costo de la pizza en 5 veces.";
			upgradeDescription[4] = "Salsa adicional. Aumenta el costo de la pizza en 3 veces.";
			upgradeDescription[5] = "Ingrediente adicional. Aumenta el costo de la pizza en 4 veces. ";
			upgradeDescription[6] = "Permite cocinar patatas fritas.";
			// Hints 0 to 10 and hurry hints 0 to 4 in mixed order.
			hints[0] = "Haz clic en un plato vacío y entonces ahí aparecerá masa para pizza ";
			hints[1] = "Ahora pon carne sobre la masa ";
			hurryHints[0] = "¡Date prisa! ¡El cliente no te esperará para siempre!";
			hurryHints[1] = "Cuanto más el cliente te espera, tanto menos propinas te deja. ";
			hints[2] = "¡Perfecto! Ahora puedes poner más ingredientes en tu pizza. ";
			hints[3] = "Pon la pizza directamente en la rejilla del horno";
			hints[4] = "Pizza está lista. ¡Sácala del horno!";
			hurryHints[2] = "¡Date prisa! ¡Pizza se puede quemar rápidamente!";
			hurryHints[3] = "La  pizza está casi quemada.";
			hurryHints[4] = "No te dejaremos quemar la pizza durante este tutorial. Pero, durante el juego cualquier cosa puede pasar en cualquier momento.";
			hints[5] = "Sirve la pizza a los clientes.";
			hints[6] = "Sirve la cola a los clientes. ";
			hints[7] = "Vaso se completa automáticamente con la cola.";
			hints[10] = "Haz clic en la freidora para cocinar las patatas.  ";
			hints[8] = "No olvides recoger las propinas dejadas en tu restaurante. ";
			hints[9] = "Eso es todo. Tú puedes empezar a empezar a trabajar inmediatamente.  ";
			// All six general messages in Spanish.
			others[0] = "Todos los clientes fueron atendidos";
			others[1] = "Has ganado mucho dinero";
			others[2] = "Todas las pizzas están cocidas. ";
			others[3] = "Un, dos, tres";
			others[4] = "¡PizzaTiempo!";
			others[5] = "El objetivo es ganar 1 monedas.";
			Hello = "ES!";
			// Final texts for upgrade slots 1, 3, 4, 5 and 7 and their descriptions.
			upgrade[1] = "Lugar para helado";
			upgrade[3] = "Una copa de coctel adicional";
			upgrade[4] = "Un helado más";
			upgrade[5] = "Una cubierta más";
			upgrade[7] = "Un tipo de copas más";
			upgradeDescription[1] = "Permite a cocinar un helado más";
			upgradeDescription[3] = "Una copa más de coctel";
			upgradeDescription[4] = "Un helado adicional. Aumenta el precio para 1.";
			upgradeDescription[5] = "Una cubierta adicional. Aumenta el precio para 2.";
			upgradeDescription[7] = "Una copa para helado adicional. Aumenta el precio para 3.";

			// Replaces both loading-phrase arrays for Spanish.
			phrases_fake_update = new string[] 
			{
				"Cargando",
				"Espere por favor",
				"Cargando aplicación",
				"Cargando Gráfico ",
				"Cargando texturas",
				"Cargando sonidos",
				"Cargando la red",
				"Carga final"
			};
			
			phrases_fake_update_fun = new string[] 
			{
				"Fortaleciendo el interés",
				"Haciendo cálculos fantásticos.",
				"Verificando los fuentes de luz.",
				"Buscando espacio y tiempo.",
				"Mirando a través de nubes de computación.",
				"Enfriando la CPU"
			};
			
			break;

		// Portuguese branch, with the same slot pattern as ES: loading phrases at the end, and a
		// second pass over upgrade slots 1, 3, 4, 5 and 7 after Hello.
		case "PT":
			// Portuguese level titles for indices 0 to 30.
			levelnames[0] = "Esse sentimento da manhã";
			levelnames[1] = "Terça-feira, hora do almoço";
			levelnames[2] = "Estudantes que têm pequeno-almoço";
			levelnames[3] = "Turistas visitou sua cidade";
			levelnames[4] = "Cerimônia de abertura dos Jogos Olímpicos";
			levelnames[5] = "Sábado café da manhã: pizza";
			levelnames[6] = "Espreguiçar uma tarde de domingo";
			levelnames[7] = "Segunda-feira novamente";
			levelnames[8] = "Ruby Tuesday";
			levelnames[9] = "Uma batata, duas batatas";
			levelnames[10] = "Amigos vai sair";
			levelnames[11] = "Sexta à noite";
			levelnames[12] = "Sábado cinema ao ar livre";
			levelnames[13] = "Encontrei meu verdadeiro amor, foi em um domingo azul";
			levelnames[14] = "Tudo bem, apenas uma segunda-feira";
			levelnames[15] = "É um bom dia para comer ...";
			levelnames[16] = "Velho amigo e jantar";
			levelnames[17] = "Festa da corporativa";
			levelnames[18] = "Concerto da famosa estrela pop";
			levelnames[19] = "Nivelando a caminhada";
			levelnames[20] = "Cerimônia de encerramento dos Jogos Olímpicos";
			levelnames[21] = "Segunda de manhã";
			levelnames[22] = "Vitória da equipa de futebol local";
			levelnames[23] = "Engarrafamento nas proximidades";
			levelnames[24] = "Engarrafamento nas proximidades";
			levelnames[25] = "Abertura da feira de divertimento";
			levelnames[26] = "Sábado vem lento";
			levelnames[27] = "A noite de um dia difícil";
			levelnames[28] = "Ssegunda-feira fácil";
			levelnames[29] = "Terça-feira média";
			levelnames[30] = "Quarta-feira duro";
			// First pass over upgrade names 0 to 7. Slot 2 is empty, and slots 1, 3, 4, 5 and 7
			// are replaced below.
			upgrade[1] = "Placa para pizza";
			upgrade[0] = "Cola adicionais";
			upgrade[2] = "";
			upgrade[7] = "Placa adicional para batata";
			upgrade[3] = "Carne adicional";
			upgrade[4] = "Molho adicional";
			upgrade[5] = "Ingrediente adicional";
			upgrade[6] = "Fritadeira adicional";
			upgradeDescription[1] = "Placa adicional para pizza";
			upgradeDescription[0] = "Vidro adicional de cola";
			upgradeDescription[2] = "Permite fazer outro sorvete";
			upgradeDescription[7] = "Plataforma adicional para batatas francesas";
			upgradeDescription[3] = "Ingrediente adicional. Aumenta o custo da pizza 5 vezes";
			upgradeDescription[4] = "Souce adicionais. Aumento o custo da pizza 3 vezes";
			upgradeDescription[5] = "Ingrediente adicional. Ele aumenta o custo de pizza em 4 vezes.";
			upgradeDescription[6] = "Vai cozinhar batatas fritas";
			// Hint and hurry-hint slots in mixed order, all filled by the end of the case.
			hints[0] = "Clique no prato vazio - e haverá a base para a pizza.";
			hints[1] = "Agora arraste a carne com base pizza.";
			hurryHints[0] = "Anda logo! O cliente não vai esperar por você para sempre!";
			hurryHints[1] = "Se o cliente espera muito tempo - você tem menos dicas.";
			hints[2] = "Top de linha! Agora você precisa arrastar o ingrediente adicional sobre a pizza.";
			hints[3] = "Agora colocar a pizza no forno.";
			hints[4] = "Pizza está pronta. Tirá-lo do forno rapidamente!";
			hurryHints[2] = "Anda logo! Pizza pode queimar!";
			hurryHints[3] = "A Pizza foi quase queimada.";
			hurryHints[4] = "Não vai queimar a pizza porque é apenas o processo de formação. No jogo real, você vai ter que cozinhar a pizza novamente.";
			hints[5] = "Agora dar a pizza para o cliente.";
			hints[6] = "Dê a cola ao cliente.";
			hints[7] = "A cola é preenchido automaticamente.";
			hints[10] = "Clique na fritadeira para fazer as batatas";
			hints[8] = "Não se esqueça de levantar o dinheiro.";
			hints[9] = "Isso é tudo! Agora você está pronto para começar o seu trabalho. Boa sorte!";
			// All six general messages in Portuguese.
			others[0] = "Ttodos os clientes foram servidos";
			others[1] = "Você ganhou dinheiro suficiente";
			others[2] = "Nenhuma pizza ter queimada.";
			others[3] = "Esteja pronto!";
			others[4] = "É hora da pizza!";
			others[5] = "Seu objetivo é ganhar 1 moedas.";
			Hello = "PT!";
			// Final upgrade names and descriptions for slots 1, 3, 4, 5 and 7.
			upgrade[1] = "oloque a bola de sorvete no cone";
			upgrade[3] = "Adicionar um copo de coquetel";
			upgrade[4] = "Outra sorvete";
			upgrade[5] = "Outra adição";
			upgrade[7] = "Outro tipo de cone";
			upgradeDescription[1] = "Você pode preparar outro sorvete";
			upgradeDescription[3] = "Um copo de cocktail adicionado";
			upgradeDescription[4] = "Gelato extra. Aumenta o preço do sorvete em 1 hora";
			upgradeDescription[5] = "Ingrediente adicional. Aumenta o preço de 2 vezes.";
			upgradeDescription[7] = "Cone adicionais para tomar sorvete. Aumenta o preço do sorvete três vezes.";
			// Replaces both loading-phrase arrays for Portuguese.
			phrases_fake_update = new string[] 
			{
				"Carregamento",
				"Aguarde, por favor",
				"Carregando aplicação",
				"Carregando gráfico",
				"Carregando texturas",
				"Carregando sons",
				"Carregando rede",
				"Carga final"
			};
			
			phrases_fake_update_fun = new string[] 
			{
				"Criando o interesse",
				"Fazendo cálculos fantásticos",
				"Verificando as fontes de luz",
				"olhando para a espaço e tempo",
				"Olhando através das nuvens computacionais",
				"Arrefecendo a CPU"
			};
			
			break;

		// Polish branch. It assigns no loading phrases, so those keep the values from the previous
		// call, or the English initializer on the first call. Both upgrade slot 2 and description
		// slot 2 are empty strings here.
		case "PL":
			// Polish level titles for indices 0 to 30.
			levelnames[0] = "Uczucie w poniedziałek rano";
			levelnames[1] = "Czas obiadu w czwartek";
			levelnames[2] = "Studenckie śniadanie";
			levelnames[3] = "Turysci odwiedziłi swoje miasto";
			levelnames[4] = "Ceremonia otwarcia Igrzysk Olimpijskich";
			levelnames[5] = "Pizza rano w sobotę na śniadanie";
			levelnames[6] = "Leniuchowanie w niedzielne popołudnie";
			levelnames[7] = "Znowu poniedziałek";
			levelnames[8] = "Ruby wtorek";
			levelnames[9] = "Jeden ziemniak, dwa ziemniaki";
			levelnames[10] = "Znajomi wyjść";
			levelnames[11] = "Piątkowy wieczór";
			levelnames[12] = "Twardy w tę sobotę";
			levelnames[13] = "Znalazłem prawdziwą miłość";
			levelnames[14] = "Wszystko jest w porządku, po prostu poniedziałek";
			levelnames[15] = "To dobry dzień na ... Jedzenie";
			levelnames[16] = "Stary przyjaciel i kolacja";
			levelnames[17] = "Strona korporacyjna";
			levelnames[18] = "Koncert słynnego pop-gwiazdy";
			levelnames[19] = "Wieczorny spacer";
			levelnames[20] = "Ceremonia zamknięcia Igrzysk Olimpijskich";
			levelnames[21] = "W poniedziałek rano";
			levelnames[22] = "Zwycięstwo miejscowej drużyny piłkarskiej";
			levelnames[23] = "Wielki korek w pobliżu";
			levelnames[24] = "Śniadanie w środę";
			levelnames[25] = "Otwarcie targu zabaw";
			levelnames[26] = "Sobota jest wolna";
			levelnames[27] = "Noc po ciężkim dniu";
			levelnames[28] = "Łatwy poniedziałek";
            levelnames[29] = "Średni wtorek";
            levelnames[30] = "Trudna środa";
			// First pass over upgrade names and descriptions. Slots 1, 3, 4, 5 and 7 of both
			// arrays are replaced after Hello.
			upgrade[1] = "Talerz dla pizzy";
			upgrade[0] = "Dodatkowa kola";
			upgrade[2] = "";
			upgrade[7] = "Dodatkowy talerz dla ziemniaków";
			upgrade[3] = "Jeszcze mięso";
			upgrade[4] = "Jeszcze jeden sos";
			upgrade[5] = "Jeszcze dodatki";
			upgrade[6] = "Frytkownica";
			upgradeDescription[1] = "Dodatkowy talerz dla pizzy";
			upgradeDescription[0] = "Dodatkowa szklanka koli";
			upgradeDescription[2] = "";
			upgradeDescription[7] = "Jeszcze jeden talerz do frytek";
			upgradeDescription[3] = "Dodatkowy podstawowy składnik. Zwiększa cenę pizzy na 5.";
			upgradeDescription[4] = "Dodatkowy sos. Zwiększa cenę pizzy na 3.";
			upgradeDescription[5] = "Dodatkowy dodatek. Zwiększa cene pizzy na 4.";
			upgradeDescription[6] = "Pozwala gotować frytki.";
			// Hints 0 to 10 and hurry hints 0 to 4.
			hints[0] = "Naciśnij na pusty talerz, aby się pojawiła podstawa dj pizzy.";
			hints[1] = "Teraz przeciagaj do pizzy mięso.";
			hurryHints[0] = "Szybciej! Klient nie będzie czekał długo! ";
			hurryHints[1] = "Jeśli klient będzie czekał długo,  da Ci mniej napiwek. ";
			hints[2] = "Fajnie. Teraz przeciagnij dodatek na pizzę.";
			hints[3] = "Teraz włóż pizzę do piekarnika.";
			hints[4] = "Pizza gotowa. Szybciej wyjmij ją z piekarnika, aby nie spaliła się.";
			hurryHints[2] = "Szybciej! Pizza się spali.";
			hurryHints[3] = "Pizza prawie się spaliła! ";
			hurryHints[4] = "Ponieważ to jest tryb samouczka, nie będziemy spalać Ci pizzę, ale póżnej musisz gotować ją ponownie.";
			hints[5] = "Teraz oddaj pizzę klientowi";
			hints[6] = "Wydaj klientowi kolę.";
			hints[7] = "Kola sama naleje się.";
			hints[10] = "Dlatego, aby przygotować ziemniaki, naciśnij na frytkownicę. ";
			hints[8] = "Nie zapomnij zabrać pieniędzy.";
			hints[9] = "To już konieć. Jesteś przygotowany do pracy. Powodzenia!";
			// All six general messages in Polish.
			others[0] = "Obsłużyłeś (aś) wszystkich klientów!";
			others[1] = "Zarobiłeś (aś) wystarczająco pieniędzy";
			others[2] = "Żadna pizza nie spaliła się";
			others[3] = "Przygotuj się!";
			others[4] = "Czas pizzy!";
			others[5] = "Cel — zarobić 1 monet.";
			Hello = "PL!";
			// Final texts for slots 1, 3, 4, 5 and 7 before the swap after the switch.
			upgrade[1] = "Miejsce dla lodów";
			upgrade[3] = "Dodatkowa szklanka koktajlu";
			upgrade[4] = "Jeszcze lody";
			upgrade[5] = "Jeszcze jeden dodatek";
			upgrade[7] = "Jeszcze jeden rodzaj szklanki";
			upgradeDescription[1] = "Pozwala gotować jeszcze jedne lody";
			upgradeDescription[3] = "Jeszcze jedna szklanka koktajlu";
			upgradeDescription[4] = "dodatkowe lody. Zwiększa cenę na 1.";
			upgradeDescription[5] = "Dodatkowy dodatek. Zwiększa cenę pizzy na 2.";
			upgradeDescription[7] = "Dodatkowa szlanka dla lodów. Zwiększa cenę na 3.";
			break;

		// French branch. It starts with the loading phrases and then fills the other arrays in the
		// same slot pattern as DE.
		case "FR":
                		phrases_fake_update = new string[] 
                			                     	{
                			                     		"Chargement...",
                			                     		"Veuillez attendre...",
                			                     		"Chargement de l'appli...",
                			                     		"Chargement des graphismes…",
                			                     		"Chargements des textures…",
                			                     		"Chargement des sons…",
                			                     		"Chargement des réseaux…"
                			                     	};
                			                     	
                			                     	phrases_fake_update_fun = new string[] 
                			                     	{
                			                     		"Stimulation de l'intérêt...",
                			                     		"Calculs fantastiques…",
                			                     		"Vérification des sources de lumière…",
                			                     		"Recherche de l'espace et du temps…",
                			                     		"Consultation informatique…",
                			                     		"Refroidissement du module CPU..."
                			                     	};
				// French level titles for indices 0 to 30.
				levelnames[0] = "Ce sentiment de lundi matin";
				levelnames[1] = "Temps de lardi déjeuner !";
				levelnames[2] = "Les étudiants ont leur petit déjeuner";
				levelnames[3] = "Des touristes ont visité votre ville.";
				levelnames[4] = "Cérémonie d'ouverture des Jeux Olympiques";
				levelnames[5] = "Pizza pour le petit déjeuner du samedi";
				levelnames[6] = "Lazing on a Sunday afternoon";
				levelnames[7] = "Lundi de nouveau";
				levelnames[8] = "Ruby Tuesday";
				levelnames[9] = "One potato, two potatoes";
				levelnames[10] = "Des amis sortent";
				levelnames[11] = "Soirée du vendredi";
				levelnames[12] = "It's a drive-in Saturday";
				levelnames[13] = "I found my own true love was on a blue Sunday";
				levelnames[14] = "C'est normal, juste le lundi...";
				levelnames[15] = "It's a good day to... eat";
				levelnames[16] = "Un vieil ami pour le déjeuner";
				levelnames[17] = "Soirée d'entreprise";
				levelnames[18] = "Concert d'une pop-star célèbre";
				levelnames[19] = "Promenade de soirée";
				levelnames[20] = "Cérémonie de clôture des Jeux olympiques";
				levelnames[21] = "Lundi matin";
				levelnames[22] = "Victoire de l'équipe de foot locale";
				levelnames[23] = "L'embouteillage à côté";
				levelnames[24] = "Petit-déjeuner à lercredi";
				levelnames[25] = "Ouverture de la fête";
				levelnames[26] = "Saturday comes slow";
				levelnames[27] = "Ça a été une rude journée de nuit  ";
				levelnames[28] = "Lundi simple";
				levelnames[29] = "Mardi moyen";
				levelnames[30] = "Mrecredi difficile";
				// First pass over upgrade names with slot 2 empty. Slots 1, 3, 4, 5 and 7 are
				// rewritten after Hello.
				upgrade[1] = "Plate pour la pizza";
				upgrade[0] = "Cola supplémentaire";
				upgrade[2] = "";
				upgrade[7] = "Pla pour des pommes de terre supplémentaire";
				upgrade[3] = "Plus de viande";
				upgrade[4] = "Plus de sauce";
				upgrade[5] = "Un ingrédient de plus";
				upgrade[6] = "Friteuse";
				// Descriptions for slots 0 to 7. Slots 0, 2 and 6 keep these texts.
				upgradeDescription[1] = "Plat pour la pizza supplémentaire";
				upgradeDescription[0] = "Verre de cola suplémentaire";
				upgradeDescription[2] = "Permet de fouetter une autre glace";
				upgradeDescription[7] = "Un plat pour les frites supplémentaire";
				upgradeDescription[3] = "Ingrédient principale supplémentaire. Il augmente la prix 5 fois.";
				upgradeDescription[4] = "Sauce supplémentaire.  Il augmente la prix 3 fois.";
				upgradeDescription[5] = "Ingrédient supplémentaire.  Il augmente la prix 4 fois.";
				upgradeDescription[6] = "Laisse préparer des frites.";
				// Hint and hurry-hint slots, all filled by the end of the case.
				hints[0] = "Tapez sur un plat vide. Il sera la base de pizza.";
				hints[1] = "Ajoutez de la viande sur la base de pizza.";
				hurryHints[0] = "Dépêchez-vous! Le client ne va pas bous attendre pour toujours!";
				hurryHints[1] = "Si le client attend longtemps, vous obtenez moins de pourboires.";
				hints[2] = "Parfait! Vous devez ajouter un autre ungrédient.";
				hints[3] = "Mettez votre pizza dans le four.";
				hints[4] = "Pizza est prêt. Sortez-la du four maintenant!";
				hurryHints[2] = "Dépêchez-vous! Pizza peut brûler!";
				hurryHints[3] = "Pizza était presque brûlé.";
				hurryHints[4] = "Nous ne allons pas brûler la pizza car il ne est qu'un entraînement. Mais dans le jeu réel, vousaurez à  préparer de nouveau.";
				hints[5] = "Donez la pizza au client.";
				hints[6] = "Donnez la cola au client.";
				hints[7] = "Cola est rempli automatiquement.";
				hints[10] = "Cliquez sur la friteuse pour préparer des pommes de terre";
				hints[8] = "N'oubilez pas de prendre de l'argent.";
				hints[9] = "Bien fait! Maintenant vous êtes prêt à un jeu réel!";
				// All six general messages in French.
				others[0] = "Tous les clients ont été servis";
				others[1] = "Vous avez gagné assez d'argent.";
				others[2] = "Vous n'avez pas brûlé aucune pizza!";
				others[3] = "Soyez prêt!";
				others[4] = "Temps pour la pizza!";
				others[5] = "Votre but est de gagner 1 de pièces.";
				Hello = "Salut!";
				// Final French texts for upgrade slots 1, 3, 4, 5 and 7 and their descriptions.
				upgrade[1] = "Encore un verre de glace";
				upgrade[3] = "Encore un cocktail";
				upgrade[4] = "Encore une glace";
				upgrade[5] = "Encore un supplément";
				upgrade[7] = "Encore un verre";
				upgradeDescription[1] = "Permet de préparer encore une glace";
				upgradeDescription[3] = "Encore un verre de cocktail";
				upgradeDescription[4] = "Glace supplémentaire. Le prix augmente d'une pièce.";
				upgradeDescription[5] = "Supplément. Le prix de la pizza augmente de 2 pièces.";
				upgradeDescription[7] = "Verre de glace supplémentaire. Le prix augmente de 3 pièces.";
			break;

		case "ZH":
			//=====Chinese LANG START
		phrases_fake_update = new string[] 
		{
			"加载中",
			"请稍等",
			"应用加载中",
			"加载图形",
			"加载纹理",
			"加载声音",
			"加载网络",
			"最后加载"
		};
		
		// Second Chinese loading set. The first set is assigned just above it.
		phrases_fake_update_fun = new string[] 
		{
			"激起兴趣",
			"做奇妙的计算",
			"检查灯愿",
			"找到时空",
			"看看计算云",
			"冷却处理器"
		};
			// Chinese level titles for indices 0 to 30.
			levelnames[0] = "周一的感觉像失恋一样";
			levelnames[1] = "周四的午饭";
			levelnames[2] =  "学生有早饭";
			levelnames[3] = "旅行者到了你的城市";
			levelnames[4] = "奥运开幕式";
			levelnames[5] = "星期六早晨的早餐是比萨";
			levelnames[6] =  "周日下午的慵懒";
			levelnames[7] = "再周一";
			levelnames[8] = "红宝石的星期二";
			levelnames[9] = "一个土豆，两个土豆";
			levelnames[10] = "朋友出去玩";
			levelnames[11] =  "周五晚上";
			levelnames[12] = "周六的感觉像热恋一样";
			levelnames[13] = "我蓝色的星期天发现我真正的爱情是";
			levelnames[14] = "星期一就到了";
			levelnames[15] =  "一个非常好吃饭的天";
			levelnames[16] = "旧的朋友和晚饭";
			levelnames[17] =  "公司活动";
			levelnames[18] =  "很有名的明星演的唱会";
			levelnames[19] =  "晚上散步";
			levelnames[20] =  "奥运会闭幕式";
			levelnames[21] =  "周一早晨";
			levelnames[22] =  "当地足球队的胜利";
			levelnames[23] =  "很大的堵车附近";
			levelnames[24] =  "周三的早饭";
			levelnames[25] =  "开幕乐趣的集市";
			levelnames[26] =  "周四慢慢来";
			levelnames[27] =  "很痛苦的晚夜";
			levelnames[28] =  "很容易的周一";
			levelnames[29] =  "中的周二";
			levelnames[30] =  "很难的周三";
			// First pass over upgrade names 0 to 7 with slot 2 empty. Slots 1, 3, 4, 5 and 7 are
			// replaced after Hello.
			upgrade[1] = "一盘披萨";
			upgrade[0] = "附加的可乐";
			upgrade[2] = "";
			upgrade[7] = "附加一盘土豆";
			upgrade[3] = "还一块肉";
			upgrade[4] = "还一瓶汁";
			upgrade[5] = "还一盘";
			upgrade[6] = "深炸锅";
			// Descriptions for slots 0 to 7. Slots 0, 2 and 6 keep these texts.
			upgradeDescription[1] = "附加一盘披萨";
			upgradeDescription[0] = "附加一杯可乐";
			upgradeDescription[2] = "有机会把别的冰淇淋搅起泡沫";
			upgradeDescription[7] = "还一盘马铃薯";
			upgradeDescription[3] = "附加一个成分。增加披萨的价格五块钱";
			upgradeDescription[4] = "附加一个汁。增加披萨的价格三块";
			upgradeDescription[5] = "附加一盘。增加披萨的价格四块钱.";
			upgradeDescription[6] = "让做马铃薯.";
			// Hints 0 to 10 and hurry hints 0 to 4 in mixed order.
			hints[0] = "点击空的盘子。在盘子里有披萨的基础.";
			hints[1] = "现在拖动肉在比萨饼的基础上。.";
			hurryHints[0] = "快一点！顾客不会等这么长的时间";
			hurryHints[1] = "如果顾客在等待很长的时间，就他给你很少的茶钱。";
			hints[2] = "很棒的！拖动披萨的成分。";
			hints[3] = "把披萨放在烤箱里";
			hints[4] = "披萨做好了。快拉出来，否则它烧掉。";
			hurryHints[2] = "快快！要不热披萨烧掉！";
			hurryHints[3] = "披萨差不多烧掉了。";
			hurryHints[4] = "因为你还学习，我们不让你的披萨烧掉，但是你开始玩游戏的时候，它就烧掉！要注意！";
			hints[5] = "现在要给顾客他的披萨。";
			hints[6] = "给顾客他的可乐。";
			hints[7] = "可口可乐被自动发给你";
			hints[10] = "想做土豆，就点击炸锅";
			hints[8] = "别忘记拿来钱";
			hints[9] = "学完了。你准备好了！祝你好运！";

			// All six general messages in Chinese.
			others[0] = "顾客都服务好";
			others[1] = "钱赚得够";
			others[2] = "没有披萨烧掉了";
			others[3] = "要准备";
			others[4] = "披萨的时间到了";
			others[5] = "你的目标赚 1 ";
			Hello = "你好";
			// Final upgrade names and descriptions for slots 1, 3, 4, 5 and 7.
			upgrade[1] = "冰淇淋的地方";
			upgrade[3] = "一杯添加的鸡尾酒";
			upgrade[4] = "还一个冰淇淋";
			upgrade[5] = "还一份";
			upgrade[7] = "还一种杯子";
			upgradeDescription[1] = "让你做还一个冰淇淋";
			upgradeDescription[3] = "还一杯鸡尾酒";
			upgradeDescription[4] = "添加的冰淇淋。价格增加一块";
			upgradeDescription[5] = "添加的份。价格增加两块钱";
			upgradeDescription[7] = "一杯添加的冰淇淋。价格增加三块钱";


			break;
			//=====Chinese LANG END
			
			//=====Japanese LANG START
		case "JA":
		// Reached for both JA and JP through the empty case label above. It fills level titles,
		// upgrade slots 1, 3, 4, 5 and 7, description slots 0 to 5 and 7, and messages 0 to 3 and
		// 5. Hints, hurry hints, message 4, upgrades 0, 2 and 6, and description 6 stay null, and
		// Hello keeps its previous value.
		case "JP":
			levelnames[0] = "あの月曜日の朝の気持ち";
			levelnames[1] = "火曜日のお昼";
			levelnames[2] =  "学生たちの朝ごはん";
			levelnames[3] = "観光シーズンが来た！";
			levelnames[4] = "オリンピックの開会式";
			levelnames[5] = "土曜日のピザ朝食";
			levelnames[6] =  "うつろな日曜日";
			levelnames[7] = "また月曜日か";
			levelnames[8] = "ルビー・チューズディ";
			levelnames[9] = "ポテトモグモグみモグモグ";
			levelnames[10] = "友達で外食";
			levelnames[11] =  "金曜日の夕方";
			levelnames[12] = "ドライヴ・インの土曜日";
			levelnames[13] = "ブルーサンデーにあの人に出会った";
			levelnames[14] = "いつも通りの月曜日";
			levelnames[15] =  "今日は食うにいい日だ";
			levelnames[16] = "古い友達と夕飯";
			levelnames[17] =  "同僚と飲み会";
			levelnames[18] =  "ポップスターのコンサート";
			levelnames[19] =  "夜の散歩";
			levelnames[20] =  "オリンピックの閉会式";
			levelnames[21] =  "月曜の朝";
			levelnames[22] =  "地方サッカーチームの勝利のお祝い";
			levelnames[23] =  "付近でのすごい渋滞";
			levelnames[24] =  "水曜日の朝ご飯";
			levelnames[25] =  "祭典の開会式";
			levelnames[26] =  "のんびりの土曜";
			levelnames[27] =  "今日はきつかったな～と思う夜";
			levelnames[28] =  "簡単な月曜日";
            levelnames[29] = "普通の火曜日";
            levelnames[30] = "忙しい水曜日";
			// The only upgrade names set for this language. There is no second pass here, so these
			// go straight to the swap after the switch.
			upgrade[1] = "アイスクリームの場所";
			upgrade[3] = "追加のカクテルのグラス";
			upgrade[4] = "もう一本のアイス";
			upgrade[5] = "もう一つの添加物";
			upgrade[7] = "もう一つのカップの種類";
			// Descriptions for slots 0 to 5 and 7. Slot 6 is left null.
			upgradeDescription[1] = "もう一本のアイスを作らせる";
			upgradeDescription[0] = "追加ミキサー";
			upgradeDescription[2] = "もう一本のアイスクリームを追加させる";
			upgradeDescription[3] = "もう一つのカクテルのグラス";
			upgradeDescription[4] = "追加のアイス：値段を１で上げる";
			upgradeDescription[5] = "追加の添加物：値段を２で上げる";
			upgradeDescription[7] = "追加のアイスカップ：値段を３で上げる";
			// Messages 0 to 3 and 5. Slot 4 is not written and stays null.
			others [0] = "お召し上がりいただけます";
			others [1] = "十分に";
			others [2] = "焦げたピザはありません";
			others [3] = "準備をしなさい";
			others [5] = "ゴール 1 ";

			// Japanese loading phrases. This array has nine entries, so callers should rely on its
			// Length rather than on the English count.
			phrases_fake_update = new string[] 
			{
				"ローディング中",
				"少しお待ち下さい",
				"アプリのローディング",
				"グラフィックのローディング",
				"テクスチャのローディング",
				"サウンドのローディング",
				"ネットのローディング",
				"最終ローディング",
				"関心を活性化中",
			};
			
			// Second Japanese loading set, replacing the array from the previous language.
			phrases_fake_update_fun = new string[] 
			{
				"ファンタージ計算中",
				"ライトをチェック中",
				"空間と時間を検索中",
				"コンピューティング雲を監視中",
				"プロセッサを冷たくする",
				"CPUを冷却中",
			};

			break;
			//=====Japanese LANG END
			
			//=====Russian LANG START
		case "RU":
			// Russian branch. It fills every array except Hello, which keeps its previous value,
			// and sets its loading phrases last.
			levelnames[0] = "Понедельник - день тяжелый.";
			levelnames[1] = "Вторник. Время обеда.";
			levelnames[2] =  "Завтрак у студентов";
			levelnames[3] = "Туристы посетили твой город";
			levelnames[4] = "Церемония открытия Олимпийских игр";
			levelnames[5] = "Пицца на завтрак в субботу утром";
			levelnames[6] =  "Отдых во второй половине дня воскресенья";
			levelnames[7] = "Снова понедельник";
			levelnames[8] = "Рубиновый вторник";
			levelnames[9] = "Раз картошка, два картошка.";
			levelnames[10] = "Друзья вышли погулять";
			levelnames[11] =  "Пятница вечер";
			levelnames[12] = "Субботний драйв";
			levelnames[13] = "Мою настоящую любовь я нашел в воскресенье";
			levelnames[14] = "Все в порядке, просто понедельник";
			levelnames[15] =  "Сегодня хороший день, чтобы… поесть";
			levelnames[16] = "Ужин и старый приятель";
			levelnames[17] =  "Корпоративная вечеринка";
			levelnames[18] =  "Концерт звезды pок-н-ролла";
			levelnames[19] =  "Вечерняя прогулка";
			levelnames[20] =  "Церемония закрытия Олимпийских игр";
			levelnames[21] =  "Утро понедельника";
			levelnames[22] =  "Победа сборной России по футболу. ";
			levelnames[23] =  "Поблизости большая транспортная пробка";
			levelnames[24] =  "Завтрак в среду";
			levelnames[25] =  "Открытие веселой ярмарки";
			levelnames[26] =  "Суббота приходит медленно";
			levelnames[27] =  "Вечер трудного дня";
			// Last three Russian level titles, completing indices 0 to 30.
			levelnames[28] = "Легкий понедельник";
            levelnames[29] = "Нормальный вторник";
            levelnames[30] = "Тяжелая среда";
			// All six general messages in Russian.
			others [0] = "Все клиенты обслужены";
			others [1] = "Заработано достаточно денег";
			others [2] = "Ни одна пицца не сгорела";
			others [3] = "Приготовьтесь!";
			others [4] = "Время пиццы!";
			others [5] = "Цель — заработать 1 монет.";
			// Hints 0 to 10 and hurry hints 0 to 4, in the same mixed order as the other branches.
			hints[0] = "Нажмите на пустую тарелку — и на ней появится основа для пиццы.";
			hints[1] = "Теперь перетащите на неё мясо.";
			hurryHints[0] = "Быстрее! Клиент не будет ждать вечно! ";
			hurryHints[1] = "Если клиент ждет слишком долго, он даст меньше чаевых.";
			hints[2] = "Отлично. Теперь перетащите добавку на пиццу.";
			hints[3] = "Теперь поставьте пиццу в духовку.";
			hints[4] = "Пицца готова. Скорее вытаскивайте её из духовки, иначе она сгорит.";
			hurryHints[2] = "Быстрее! Иначе пицца сгорит.";
			hurryHints[3] = "Пицца уже почти сгорела.";
			hurryHints[4] = "Мы добрые и не будем сжигать пиццу, но в реальных условиях её придется готовить заново.";
			hints[5] = "Теперь отдайте пиццу клиенту.";
			hints[6] = "Выдайте клиенту колу.";
			hints[7] = "Кола наливается автоматически.";
			hints[10] = "Для приготовления картошки нажмите на фритюрницу";
			hints[8] = "Не забудьте собрать деньги.";
			hints[9] = "Вот и всё! Теперь вы готовы к работе. Удачи!";
			// First pass over upgrade names and descriptions 0 to 7, with upgrade slot 2 empty.
			// The block that follows replaces slots 1, 3, 4, 5 and 7 in both arrays.
			upgrade[1] = "Тарелка для пиццы";
			upgrade[0] = "Дополнительная кола";
			upgrade[2] = "";
			upgrade[7] = "дополнительная тарелка для картошки";
			upgrade[3] = "Ещё одно мясо";
			upgrade[4] = "ещё один соус";
			upgrade[5] = "Ещё одна добавка";
			upgrade[6] = "фритюрница";
			upgradeDescription[1] = "дополнительная тарелка для пиццы";
			upgradeDescription[0] = "Дополнительный стакан колы";
			upgradeDescription[2] = "Позволяет взбивать ещё одно мороженое.";
			upgradeDescription[7] = "Ещё одна тарелка для картофеля фри.";
			upgradeDescription[3] = "Дополнительный основной ингредиент. Увеличивает цену пиццы на 5.";
			upgradeDescription[4] = "Дополнительный соус. Увеличивает цену пиццы на 3.";
			upgradeDescription[5] = "дополнительная добавка. Увеличивает цену пиццы на 4.";
			upgradeDescription[6] = "Позволяет готовить картофель фри.";
			// Final texts for slots 1, 3, 4, 5 and 7. The swap after the switch exchanges them in
			// pairs.
			upgrade[1] = "Место для мороженного";
			upgrade[3] = "Дополнительная стакан коктейля";
			upgrade[4] = "Ещё одно мороженное";
			upgrade[5] = "Ещё одна добавка";
			upgrade[7] = "Ещё один вид стаканчика";
			upgradeDescription[1] = "Позволяет готовить ещё одно мороженное";
			upgradeDescription[3] = "Ещё одна кружка коктейля";
			upgradeDescription[4] = "Дополнительное мороженное. Увеличивает цену на 1.";
			upgradeDescription[5] = "дополнительная добавка. Увеличивает цену на 2.";
			upgradeDescription[7] = "Дополнительный стаканчик для мороженного. Увеличивает цену на 3.";


			// Russian loading phrases, assigned after all other arrays. The order does not matter
			// because these arrays are separate.
			phrases_fake_update = new string[] 
			{
				"Загрузка",
				"Пожалуйста, подождите.",
				"Загрузка приложения",
				"Загрузка графики",
				"Загрузка текстур",
				"Загрузка звуков",
				"Загрузка сети",
				"Финальная загрузка"
			};
			phrases_fake_update_fun = new string[] 
			{
				"...",
				"Подогреваем интерес",
				"Делаем фантастические вычисления.",
				"Проверяем источники света.",
				"Находим пространство-время.",
				"Смотрим в вычислительные облака.",
				"Остужаем процессор"
			};
			break;
			//=====Russian LANG END
			
			//=====Korean LANG START
			
		case "KR":
		// Shared by KR and KO through the empty case label above. Korean sets no loading phrases,
		// so those keep the previous call's values.
		case "KO":
			// Korean level titles for indices 0 to 30.
			levelnames[0] = "월요일 아침 느낌";
			levelnames[1] = "화요일 점심시간";
			levelnames[2] =  "학생들이 아침밥을 먹고 있다";
			levelnames[3] = "관광객들이 우리 도시를 구경했다.";
			levelnames[4] = "올림픽 대회 개회식";
			levelnames[5] = "토요일 아침 피자";
			levelnames[6] =  "게으른 일요일 오후는 ";
			levelnames[7] = "다시 월요일";
			levelnames[8] = "루비 화요일";
			levelnames[9] = "감자 한 개, 감자 두 개";
			levelnames[10] = "친구들이 같이 놀다";
			levelnames[11] =  "금요일 저녁";
			levelnames[12] = "드라이브 인 토요일";
			levelnames[13] = "슬픈 일요일에 나의 진짜 사랑을 찾았다";
			levelnames[14] = "그래, 그냥 월요일";
			levelnames[15] =  "오늘은 먹기에 좋은 날";
			levelnames[16] = "오랜 친구와 점심";
			levelnames[17] =  "기업 파티";
			levelnames[18] =  "유명한 팝 스타 공영";
			levelnames[19] =  "저녁 산책";
			levelnames[20] =  "올림픽 대회 폐회식";
			levelnames[21] =  "월요일 아침";
			levelnames[22] =  "지방 축구 팀 승리";
			levelnames[23] =  "옆에 있는 교통 혼란";
			levelnames[24] =  "수요일 아침밥";
			levelnames[25] =  "유원지 개회식";
			levelnames[26] =  "토요일은 느리게 오고 있다";
			levelnames[27] =  "어려운 일의 밤";
			levelnames[28] =  "초급 월요일";
			levelnames[29] =  "중급 화요일";
			levelnames[30] =  "고급 수요일 ";
			// First pass over upgrade names 0 to 7 with slot 2 empty. Slots 1, 3, 4, 5 and 7 are
			// overwritten after Hello.
			upgrade[1] = "피자 접시";
			upgrade[0] = "추가 콜라";
			upgrade[2] = "";
			upgrade[7] = "추가 감자 접시";
			upgrade[3] = "고기는 더 한 조각";
			upgrade[4] = "더 한 소스";
			upgrade[5] = "더 한 재료 종유";
			upgrade[6] = "튀김냄비";
			// Descriptions for slots 0 to 7. Only slots 0, 2 and 6 keep these values.
			upgradeDescription[1] = "추가 피자 접시";
			upgradeDescription[0] = "추가 콜라";
			upgradeDescription[2] = "추가 피자 오븐";
			upgradeDescription[7] = "추가 프렌치 포테이토 접시";
			upgradeDescription[3] = "추가 메인 재료. 피자 값은 5배로  증가";
			upgradeDescription[4] = "추가 소스.  피자 값은 3배로  증가";
			upgradeDescription[5] = "추가 재료. 피자 값은 4배로 증가";
			upgradeDescription[6] = "프렌치 포테이토 요리를 가능하게 한다";
			// Hints 0 to 10 and hurry hints 0 to 4, all filled by the end of the case.
			hints[0] = "빈 접시에 클릭하세요. 여기는 피자 반죽이 있을 것이다.";
			hints[1] = "피자 반죽에 고리를 끌어 놓으세요.";
			hurryHints[0] = "빨리 하세요! 고객님은 오래동안 기다리는 것을 싫어한다. ";
			hurryHints[1] = "고객님은 오래동안 기다리셨으면 팁 많이 안 주실 것이다.";
			hints[2] = "잘 했어요! 지금은 추게 재료를 피자에 끌어 놓으세요. ";
			hints[3] = "지금은 피자를 오븐에 넣으세요.";
			hints[4] = "피자는 구웠다. 오븐에서 빨리 꺼내세요.";
			hurryHints[2] = "빨리빨리! 피자는 탈 시 있다!";
			hurryHints[3] = "피자는 거의 탔어요.";
			hurryHints[4] = "연습하니까 피자는 타지 않았어요. 그런데 게임때 같은 경우에는 피자를 다시 요리해야 겠다.  ";
			hints[5] = "지금은 피자를 고객님에게 주세요.";
			hints[6] = "고객님에게 콜라를 주세요.";
			hints[7] = "콜란는 자동적으로 붓어 진다.";
			hints[10] = "프렌치 포테이토를 요리하려고 튀김냄비에 클릭하세요.";
			hints[8] = "돈 받기를 잊지 마세요.";
			hints[9] = "다 했다! 지금은 일하기 시작할 수 있다. 행운을 빕니다!";
			// All six general messages in Korean.
			others[0] = "모든 고객님을 제공했다.";
			others[1] = "돈을 충분히 벌었다.";
			others[2] = "피자 한 개도 안 탔다.";
			others[3] = "준비!";
			others[4] = "지금은 피자 시간이다!";
			others[5] = "목표는 1 동전이다.";
					Hello = "KR!";
			// Final Korean texts for upgrade slots 1, 3, 4, 5 and 7 and their descriptions.
			upgrade[1] = "아이스크림을 넣을 곳";
			upgrade[3] = "칵테일 한 잔 더";
			upgrade[4] = "추가 아이스크림";
			upgrade[5] = "추가 토핑 ";
			upgrade[7] = "잔의 더 하나 종류";
			upgradeDescription[1] = "아이스크림을 하나 더 만들 수 있게 해줍니다.";
			upgradeDescription[3] = "칵테일 더 한 잔 ";
			upgradeDescription[4] = "추가 아이스크림. 가격을 1로 비싸게 만듭니다.";
			upgradeDescription[5] = "추가 토핑. 가격을 2로 비싸게 만듭니다.";
			upgradeDescription[7] = "추가 아이스크림 잔. 가격을 3로 비싸게 만듭니다.";

			break;
			
			
			//=====Korean LANG END

		case "TR":
			//=====Turkish LANG START
		phrases_fake_update = new string[] 
		{
			"Yükleme",
			"Lütfen bekleyiniz.",
			"Uygulamayın yüklemesi",
			"Grafiğin yüklemesi",
			"Dokuların yüklemesi",
			"Seslerin yüklemesi",
			"Ağın yüklemesi",
			"Son yükleme"
		};
		
		// The Turkish case writes only the two loading-phrase arrays. Hints, level names,
		// upgrades, descriptions and messages keep the nulls from allocation, and Hello is
		// unchanged.
		phrases_fake_update_fun = new string[] 
		{
			"Hevesi ısıtıyoruz",
			"Fantastik bir işlemi yapıyoruz.",
			"Işıkları kontrol ediyoruz.",
			"Uzay-zamanı bulunuyoruz.",
			"Hesaplamalı bulutlara bakıyoruz.",
			"Işlemci soğumaya bırakıyoruz."
		};
			break;
			//=====Turkish LANG END
			
			//=====Hindi LANG START
		case "HI":
			// Hindi, and the Danish, Norwegian, Macedonian and Faroese cases after it, write
			// nothing. All six new arrays stay null-filled, the loading phrases and Hello keep
			// their previous values, and the swap below still runs on nulls.
			break;
			//=====Hindi LANG END
			
		case "DA":
			//=====Danish LANG START
			break;
			//=====Danish LANG END
			
		case "NB":
			//=====Norwegian LANG START
			break;
			//=====Norwegian LANG END
			
		case "MK":
			//=====Macedonian LANG START
			break;
			//=====Macedonian LANG END
			
		case "FO":
			//=====Faroese LANG START
			break;
			//=====Faroese LANG END
		}
		
		// Runs after every case, matched or not. It exchanges description slots 3 and 7 through a
		// temporary, and swapping two nulls leaves both null. For EN, slot 3 holds "One more glass
		// of cocktail" and slot 7 holds the glass-for-the-ice-cream text before the swap;
		// afterwards the two are reversed.
		string exchange = upgradeDescription[7];
		upgradeDescription[7] = upgradeDescription[3];
		upgradeDescription[3] = exchange;
		
		// Exchanges description slots 4 and 5. For EN, slot 4 becomes "Additional ingredient. It
		// increases the price in 2 times." and slot 5 becomes the additional-ice-cream text.
		exchange = upgradeDescription[4];
		upgradeDescription[4] = upgradeDescription[5];
		upgradeDescription[5] = exchange;
		
		// Applies the same 3 and 7 exchange to the upgrade names, so each name stays at the same
		// index as its description. For EN, upgrade[3] becomes "One more kind of glass".
		exchange = upgrade[7];
		upgrade[7] = upgrade[3];
		upgrade[3] = exchange;
		
		// Applies the same 4 and 5 exchange to the names. For EN, upgrade[4] becomes "One more
		// addition" and upgrade[5] becomes "One more ice cream".
		exchange = upgrade[4];
		upgrade[4] = upgrade[5];
		upgrade[5] = exchange;
		
	}
	
    private static Dictionary<string, int> ds = null;
}
