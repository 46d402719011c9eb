/*
 * Demo that moves the player onto three interactables in turn, fires its trigger handler for each,
 * and prints the player's x and the popup text afterward.
 */
#:project src/ALVARO.csproj
using ALVARO;
using UnityEngine;

var player = new GameObject();
player.AddComponent<PlayerScript>();
var popup = new GameObject().AddComponent<TextMesh>();
new GameObject().AddComponent<PopupSystem>().popup = popup;
Touch<InstantActivator>(2);
Touch<Checkpoint>(4);
Touch<Hazard>(6);

void Touch<T>(float x) where T : Component, new()
{
    var thing = new GameObject();
    thing.AddComponent<SpriteRenderer>();
    thing.AddComponent<Collider2D>();
    thing.AddComponent<T>();
    player.transform.position = thing.transform.position = new(x, 0, 0);
    // SendMessage reaches the private OnTriggerEnter2D and passes it the touched object's
    // collider.
    player.SendMessage("OnTriggerEnter2D", thing.GetComponent<Collider2D>());
    Console.WriteLine($"{typeof(T).Name}: player x {player.transform.position.x}, popup {popup.text}");
}
