using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in engine has one loaded scene, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the scripts as the engine does, each test from a freshly loaded scene that the example's
/// host builds, with no key held.
/// </summary>
public class ScriptTests
{
    public ScriptTests()
    {
        // xUnit builds a new instance for each test, so the hook is set again before every test,
        // and each LoadLevel then rebuilds the scene and clears Host's lists.
        Application.levelLoaded = Host.Build;
        // Input keeps its held keys in a static set that outlives the scene, so a key left held by
        // an earlier test would otherwise carry over.
        Input.SetKey(KeyCode.E, false);
    }

    /// <summary>
    /// False both for a deactivated display and for an object that Destroy took out of the scene.
    /// </summary>
    static bool Shown(string name) => GameObject.Find(name) != null;

    static Pick_Up_Item LoadMarket()
    {
        Application.LoadLevel("MemeMarketSupreme");
        return GameObject.Find("Player").GetComponent<Pick_Up_Item>();
    }

    /// <summary>
    /// SendMessage hands the collider over as the single argument of each script method with one
    /// parameter.
    /// </summary>
    static void Enter(string tag) => GameObject.Find("Player").SendMessage("OnTriggerEnter2D", GameObject.FindWithTag(tag).GetComponent<Collider2D>());

    static void Exit(string tag) => GameObject.Find("Player").SendMessage("OnTriggerExit2D", GameObject.FindWithTag(tag).GetComponent<Collider2D>());

    [Fact]
    public void MenuStartHidesBothPanelsAndEachToggleShowsOneAtATime()
    {
        Application.LoadLevel("menu");
        var menu = GameObject.Find("Menu");
        Assert.False(Shown("HighScores"));
        Assert.False(Shown("Credits"));

        // Opening credits and then high scores must leave only high scores shown, so opening one
        // panel hides the other.
        menu.SendMessage("ToggleCredits");
        menu.SendMessage("ToggleHighScores");
        Assert.True(Shown("HighScores"));
        Assert.False(Shown("Credits"));
        menu.SendMessage("ToggleHighScores");
        Assert.False(Shown("HighScores"));

        menu.SendMessage("ToggleHighScores");
        menu.SendMessage("ToggleCredits");
        Assert.True(Shown("Credits"));
        Assert.False(Shown("HighScores"));
        menu.SendMessage("ToggleCredits");
        Assert.False(Shown("Credits"));
    }

    [Fact]
    public void PlayButtonLoadsTheMarket()
    {
        Application.LoadLevel("menu");
        GameObject.Find("Play").SendMessage("LoadScene");
        // LoadLevel replaces the scene list, so the menu's objects are gone once the market loads.
        Assert.Equal("MemeMarketSupreme", Application.loadedLevelName);
        Assert.Null(GameObject.Find("Menu"));
    }

    [Fact]
    public void CreditsButtonLoadsTheCredits()
    {
        Application.LoadLevel("menu");
        GameObject.Find("RollCredits").SendMessage("LoadScene");
        // Host.Build creates no objects for this scene, so only the scene's name can be checked.
        Assert.Equal("credits", Application.loadedLevelName);
    }

    [Fact]
    public void CameraFollowsThePlayerEachUpdate()
    {
        LoadMarket();
        var player = GameObject.Find("Player").transform;
        var camera = GameObject.Find("Main Camera");

        // The camera takes the player's x and y and sits 10 behind it: (3, 4, 0) gives (3, 4, -10)
        // and (-1, 2, 5) gives (-1, 2, -5), compared field by field with exact floats.
        player.position = new Vector3(3, 4, 0);
        camera.SendMessage("Update");
        Assert.Equal(new Vector3(3, 4, -10), camera.transform.position);

        player.position = new Vector3(-1, 2, 5);
        camera.SendMessage("Update");
        Assert.Equal(new Vector3(-1, 2, -5), camera.transform.position);
    }

    [Fact]
    public void PickUpFillsEmptyHandsOnly()
    {
        var pickUp = LoadMarket();
        // The reference is taken first because picking up destroys the item, and Assert.Same then
        // needs the object that was held.
        var apple = GameObject.FindWithTag("Item1");

        Enter("Item1");
        Assert.Null(GameObject.FindWithTag("Item1"));
        Assert.True(Shown("applePic"));
        Assert.True(pickUp.bagfull);
        Assert.Equal(1, pickUp.itemsCollected);
        Assert.Same(apple, pickUp.itemInHand);

        // With full hands a second item stays in the scene and its picture stays hidden.
        Enter("Item");
        Assert.NotNull(GameObject.FindWithTag("Item"));
        Assert.False(Shown("fishPic"));
        Assert.True(Shown("applePic"));
    }

    [Fact]
    public void ShopperShowsItsRequestUntilLeft()
    {
        LoadMarket();
        Enter("Shopper0");
        Assert.True(Shown("fishText"));
        Exit("Shopper0");
        Assert.False(Shown("fishText"));
    }

    [Fact]
    public void DeliveryToTheMatchingShopperOnly()
    {
        var pickUp = LoadMarket();
        Enter("Item1");

        // The apple held at the fish shopper shows neither thanks nor request, and the hands stay
        // full after leaving.
        Enter("Shopper0");
        Assert.False(Shown("fishThanks"));
        Assert.False(Shown("fishText"));
        Assert.True(Shown("applePic"));
        Exit("Shopper0");
        Assert.True(pickUp.bagfull);

        Enter("Shopper");
        Assert.True(Shown("appleThanks"));
        Assert.False(Shown("applePic"));
        Assert.False(Shown("appleText"));

        // The hands empty only on leaving the matching shopper, at the same moment the thanks
        // hides.
        Exit("Shopper");
        Assert.False(Shown("appleThanks"));
        Assert.False(pickUp.bagfull);
    }

    [Fact]
    public void HoldingEDropsTheItem()
    {
        var pickUp = LoadMarket();
        // Pressing E with empty hands must leave bagfull false.
        Input.SetKey(KeyCode.E, true);
        Host.Frame();
        Assert.False(pickUp.bagfull);
        Input.SetKey(KeyCode.E, false);

        Enter("Item");
        Host.Frame();
        Assert.True(Shown("fishPic"));

        Input.SetKey(KeyCode.E, true);
        Host.Frame();
        Input.SetKey(KeyCode.E, false);
        Assert.False(Shown("fishPic"));
        Assert.False(pickUp.bagfull);
        Assert.NotNull(GameObject.FindWithTag("Item1"));
    }

    /// <summary>
    /// Item1 with Shopper, Item with Shopper0, arm to tv with Shopper4 to Shopper24 and Perfume with
    /// Shopper25, with the name that each item's objects start with.
    /// </summary>
    static readonly (string item, string shopper, string name)[] pairs = new[] { ("Item1", "Shopper", "apple"), ("Item", "Shopper0", "fish") }
        .Concat(new[] { "Arm", "Banana", "CD", "Cuff", "Donut", "Dress", "Game", "Glasses", "Hat", "Headphones", "Laptop",
            "Leek", "Mask", "Necklace", "OJ", "Phone", "Purse", "Soda", "Star", "Tulip", "TV" }.Select((tag, i) => (tag, "Shopper" + (i + 4), tag.ToLower())))
        .Append(("Perfume", "Shopper25", "perfume"))
        .ToArray();

    /// <summary>
    /// Every item but the apple leaves itemsCollected as it is.
    /// </summary>
    [Fact]
    public void EachItemGoesToItsOwnShopper()
    {
        var pickUp = LoadMarket();
        foreach (var (item, shopper, name) in pairs)
        {
            Enter(shopper);
            Assert.True(Shown(name + "Text"), shopper);
            Exit(shopper);
            Assert.False(Shown(name + "Text"), shopper);

            Enter(item);
            Assert.True(Shown(name + "Pic"), item);
            // Arm is at index 0, so it goes to Shopper4, and entering that shopper must show
            // armThanks.
            Enter(shopper);
            Assert.True(Shown(name + "Thanks"), shopper);
            Assert.False(Shown(name + "Pic"), item);
            Exit(shopper);
            Assert.False(Shown(name + "Thanks"), shopper);
            Assert.False(pickUp.bagfull, shopper);
        }
        // The loop covers all 24 pairs, and the count still ends at 1.
        Assert.Equal(1, pickUp.itemsCollected);
    }

    [Fact]
    public void EveryItemCanBeDropped()
    {
        var pickUp = LoadMarket();
        // E stays held through the loop, so each item picked up is dropped by the following Frame
        // and the hands are empty again for the next Enter.
        Input.SetKey(KeyCode.E, true);
        foreach (var (item, _, name) in pairs)
        {
            Enter(item);
            Host.Frame();
            Assert.False(Shown(name + "Pic"), item);
            Assert.False(pickUp.bagfull, item);
        }
    }
}
