// The start: does the engine's part for the app-controller object, then sends it each typed line.
using System;
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        var controller = new GameObject();
        controller.AddComponent<AppControllerGO>();
        controller.AddComponent<GameCenter>();
        controller.AddComponent<GooglePlay>();
        controller.SendMessage("Awake", null);
        controller.SendMessage("Start", null);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var message = line.Split(' ', 2);
            controller.SendMessage(message[0], message.Length > 1 ? message[1] : null);
        }
    }
}
