/*
 * On interaction, stores this object's position as the player's respawn point, then shows a
 * "Checkpoint Reached" popup there if a popup instance exists.
 */
using UnityEngine;

namespace ALVARO
{
    public class Checkpoint : MonoBehaviour, IInteractableImmiedate
    {
        private bool isInteractable = true;
        public bool IsInteractable { get => isInteractable; set => isInteractable = value; }

        public void Interact()
        {
            PlayerScript.instance.SetCheckpoint(transform.position);
            PopupSystem.instance?.SendPopup(transform.position, "Checkpoint Reached");
        }
    }
}
