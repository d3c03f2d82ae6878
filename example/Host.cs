// The engine's part for the game's scripts: when a script loads a scene, builds that scene's objects,
// wires the scripts' fields as the scene's references would and calls Start on the scripts. Scenes and
// art are not written: this is the least that lets each script run.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Host
{
    // The item tags and the shopper tags that Pick_Up_Item knows.
    static readonly string[] itemTags = { "Item1", "Item", "Arm", "Banana", "CD", "Cuff", "Donut", "Dress", "Game", "Glasses", "Hat",
        "Headphones", "Laptop", "Leek", "Mask", "Necklace", "OJ", "Perfume", "Phone", "Purse", "Soda", "Star", "Tulip", "TV" };
    static readonly IEnumerable<string> shopperTags = new[] { "Shopper", "Shopper0" }.Concat(Enumerable.Range(4, 22).Select(n => "Shopper" + n));

    // The loaded scene's objects with scripts, and its panels, messages and pictures.
    static readonly List<GameObject> scripted = new List<GameObject>();
    internal static readonly List<GameObject> displays = new List<GameObject>();

    /// <summary>
    /// Builds the objects of the scene just loaded and calls Start on its scripts.
    /// </summary>
    public static void Build(string sceneName)
    {
        scripted.Clear();
        displays.Clear();
        if (sceneName == "menu")
        {
            displays.Add(new GameObject("HighScores") { tag = "Bunny" });
            displays.Add(new GameObject("Credits") { tag = "Controls" });
            Add<MainMenu>("Menu");
            Add<NextLevel>("Play");
            Add<NextCredits>("RollCredits");
        }
        if (sceneName == "MemeMarketSupreme")
        {
            var pickUp = Add<Pick_Up_Item>("Player");
            foreach (var field in typeof(Pick_Up_Item).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != nameof(Pick_Up_Item.itemInHand)))
            {
                var display = new GameObject(field.Name);
                display.SetActive(false);
                field.SetValue(pickUp, display);
                displays.Add(display);
            }
            Add<CameraMovement>("Main Camera");
            foreach (var tag in itemTags.Concat(shopperTags))
                new GameObject(tag) { tag = tag }.AddComponent<Collider2D>();
        }
        foreach (var gameObject in scripted)
            gameObject.SendMessage("Start");
    }

    /// <summary>
    /// Runs one frame: Update on each script.
    /// </summary>
    public static void Frame()
    {
        foreach (var gameObject in scripted)
            gameObject.SendMessage("Update");
    }

    static T Add<T>(string name) where T : MonoBehaviour, new()
    {
        var gameObject = new GameObject(name);
        scripted.Add(gameObject);
        return gameObject.AddComponent<T>();
    }
}
