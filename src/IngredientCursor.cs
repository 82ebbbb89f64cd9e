/*
 * Checks a sequence of commands sent by scene objects against a fixed pattern, "out", "end",
 * "destroyed", and on a full match adds this cursor's ingredient to the first sender's dish.
 * SendEventMessage appends each command and its sender to parallel lists and keeps them only while
 * they are still a prefix of the pattern; a mismatch clears both. Reaching the timer position
 * starts DropCommand, which waits until the end of the frame, so the rest of the sequence must
 * arrive within that frame for allCorrect to be set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class IngredientCursor : MonoBehaviour
{
    public List<string> commandStack;

    public List<GameObject> sendersStack;

    public string ingName;

    public string ingType;

    public bool allCorrect;

    public Pattern pattern;

    private void Awake()
    {
        pattern = new Pattern();
    }

    /// <summary>
    /// Also called directly as the reset, clearing both stacks and allCorrect.
    /// </summary>
    private void Start()
    {
        commandStack = new List<string>();
        sendersStack = new List<GameObject>();
        allCorrect = false;
    }

    public void SendEventMessage(string command, GameObject sender)
    {
        // A "drop" starts a fresh sequence and is then itself checked against position 0.
        if (command == "drop")
        {
            Start();
        }
        commandStack.Add(command);
        sendersStack.Add(sender);
        if (CommandCorrect())
        {
            Mediator.debug.Log(commandStack.Count + " " + sender.name + " " + command + " correct");
        }
        else
        {
            Mediator.debug.Log(commandStack.Count + " " + sender.name + " " + command + " incorrect");
            Start();
        }
    }

    private IEnumerator DropCommand()
    {
        yield return new WaitForEndOfFrame();
        if (!allCorrect)
        {
            Start();
        }
        else
        {
            // The pizza path is tried first on the first sender; a NullReferenceException from it
            // sends the same ingredient to that sender's IceCreamScript instead.
            try
            {
                sendersStack[0].GetComponent<PizzaDish>().AddIngred(ingName, ingType);
                Mediator.debug.Log("All Correct");
            }
            catch (NullReferenceException)
            {
                sendersStack[0].GetComponent<IceCreamScript>().AddIngred(ingName, ingType);
            }
            Start();
        }
    }

    public bool CommandCorrect()
    {
        bool matches = false;
        if (pattern.commandPattern.Count < commandStack.Count)
        {
            return matches;
        }
        for (int i = 0; i < commandStack.Count; i++)
        {
            if (commandStack[i] == pattern.commandPattern[i])
            {
                matches = true;
            }
            else
            {
                return false;
            }
        }
        if (pattern.commandPattern.Count == commandStack.Count)
        {
            allCorrect = true;
        }
        // With timerStartPosition 0, the coroutine starts as soon as the first command matches and
        // the count is 1.
        if (commandStack.Count == pattern.timerStartPosition + 1)
        {
            StartCoroutine(DropCommand());
        }
        return matches;
    }

    public class Pattern
    {
        public List<string> commandPattern;

        public int timerStartPosition;

        public Pattern()
        {
            commandPattern = new List<string>();
            timerStartPosition = 0;
            commandPattern.Add("out");
            commandPattern.Add("end");
            commandPattern.Add("destroyed");
        }
    }
}
