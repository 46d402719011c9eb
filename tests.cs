/*
 * xUnit tests that build small scenes, touch interactables through the player's trigger message or
 * call them directly, and check positions, popup text, sprite visibility and listener counts.
 */
#:package xunit.v3@3.2.2
#:project src/ALVARO.csproj
using ALVARO;
using UnityEngine;
using Xunit;

public class InteractionTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets a fresh player whose Awake has set
    /// PlayerScript.instance.
    /// </summary>
    private readonly PlayerScript player = new GameObject().AddComponent<PlayerScript>();

    /// <summary>
    /// The sprite renderer and collider are added before T, so they exist when T's Awake runs.
    /// </summary>
    private static T Place<T>(float x) where T : Component, new()
    {
        var thing = new GameObject();
        thing.transform.position = new(x, 0, 0);
        thing.AddComponent<SpriteRenderer>();
        thing.AddComponent<Collider2D>();
        return thing.AddComponent<T>();
    }

    private void Touch(Component thing) => player.gameObject.SendMessage("OnTriggerEnter2D", thing.GetComponent<Collider2D>());

    [Fact]
    public void HazardSendsThePlayerBackToTheLastCheckpoint()
    {
        var popup = new GameObject().AddComponent<TextMesh>();
        new GameObject().AddComponent<PopupSystem>().popup = popup;
        Touch(Place<Checkpoint>(4));
        Touch(Place<Hazard>(9));
        // The player starts at x 0 and Touch never moves it, so x 4 shows it went back to the
        // checkpoint.
        Assert.Equal(4, player.transform.position.x);
        Assert.Equal(4, popup.transform.position.x);
        Assert.Equal("Checkpoint Reached", popup.text);
    }

    [Fact]
    public void ActivatorHidesItsSpriteAndRunsItsListenersOnlyWhileInteractable()
    {
        var activator = Place<InstantActivator>(2);
        var runs = 0;
        activator.OnInteract = new();
        activator.OnInteract.AddListener(() => runs++);
        Touch(activator);
        activator.IsInteractable = false;
        // With IsInteractable false, PlayerScript's pattern check skips Interact, so runs stays 1.
        Touch(activator);
        Assert.True(activator.GetComponent<SpriteRenderer>().forceRenderingOff);
        Assert.Equal(1, runs);
    }

    [Fact]
    public void ButtonRunsItsThreeEvents()
    {
        var button = new GameObject().AddComponent<Button>();
        var runs = 0;
        (button.OnInteract, button.OnShowSelection, button.OnHideSelection) = (new(), new(), new());
        button.OnInteract.AddListener(() => runs += 1);
        button.OnShowSelection.AddListener(() => runs += 10);
        button.OnHideSelection.AddListener(() => runs += 100);
        button.Interact();
        button.ShowThatIsSelected();
        button.ShowThatIsNoLongerSelected();
        // Weights 1, 10 and 100 give 111 when each event ran once.
        Assert.Equal(111, runs);
    }
}
