// Starts the game's scripts without Unity: loads the menu scene, then reads one command a line from
// standard input until it ends and prints one line after each. The commands are in README.md.
using System;
using System.Linq;
using UnityEngine;

Application.levelLoaded = Host.Build;
Application.LoadLevel("menu");
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length > 0)
        Console.WriteLine(Run(words) ?? State());
}

// Carries out one command; returns what went wrong, else null.
static string Run(string[] words)
{
    switch (words[0])
    {
        case "highscores": return Send("Menu", "ToggleHighScores");
        case "credits": return Send("Menu", "ToggleCredits");
        case "play": return Send("Play", "LoadScene");
        case "rollcredits": return Send("RollCredits", "LoadScene");
        case "walk" when words.Length == 3 && float.TryParse(words[1], out var x) && float.TryParse(words[2], out var y):
            var player = GameObject.Find("Player");
            if (player == null)
                return "no Player in this scene";
            player.transform.position = new Vector3(x, y, 0);
            Host.Frame();
            return null;
        case "enter" or "exit" when words.Length == 2:
            var other = GameObject.FindWithTag(words[1]);
            if (other == null)
                return $"no {words[1]} in this scene";
            return Send("Player", words[0] == "enter" ? "OnTriggerEnter2D" : "OnTriggerExit2D", other.GetComponent<Collider2D>());
        case "E":
            Input.SetKey(KeyCode.E, true);
            Host.Frame();
            Input.SetKey(KeyCode.E, false);
            return null;
    }
    return "unknown command: " + string.Join(' ', words);
}

static string Send(string name, string method, object value = null)
{
    var target = GameObject.Find(name);
    if (target == null)
        return $"no {name} in this scene";
    target.SendMessage(method, value);
    return null;
}

// The loaded scene, what it shows, and in the market whether the hands are full and where the camera is.
static string State()
{
    var shown = Host.displays.Where(d => d.active).Select(d => d.name).DefaultIfEmpty("nothing");
    var state = $"{Application.loadedLevelName} | shown: {string.Join(", ", shown)}";
    var pickUp = GameObject.Find("Player")?.GetComponent<Pick_Up_Item>();
    if (pickUp == null)
        return state;
    var camera = GameObject.Find("Main Camera").transform.position;
    return state + $" | hands: {(pickUp.bagfull ? "full" : "empty")} | camera: ({camera.x}, {camera.y}, {camera.z})";
}
