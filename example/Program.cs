using System;
using UnityEngine;
using UnityEngine.SceneManagement;

// Plays the engine's part: starts on the menu and clicks as standard input says, a line at a time:
// "back" is the back button, a number n the button of colour n (on the menu, Play).
class Program
{
    static void Main(string[] args)
    {
        // The saved TopLevel, which the game's levels would have written.
        if (args.Length > 0)
        {
            PlayerPrefs.SetInt("TopLevel", int.Parse(args[0]));
        }

        // Unity sends no OnLevelWasLoaded for the first scene.
        BackBtn back = new BackBtn();
        string line;
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
        {
            int playerColor;
            if (line == "back")
            {
                back.GoBackClick();
            }
            else if (int.TryParse(line, out playerColor))
            {
                BtnScript button = new BtnScript();
                button.playerColor = playerColor;
                button.OnMouseDownEventTrigger();
            }
            else
            {
                continue;
            }
            Debug.Log("Scene " + SceneManager.GetActiveScene().buildIndex + ", playerColor " + PlayerPrefs.GetInt("playerColor"));
        }
    }
}
