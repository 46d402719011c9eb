/*
 * Player that Die returns to its last stored checkpoint, and that triggers any enabled immediate
 * interactable it touches.
 */
using UnityEngine;

namespace ALVARO
{
    public class PlayerScript : MonoBehaviour
    {
        public static PlayerScript instance;
        private Vector3 checkpoint;

        private void Awake() => instance = this;

        public void SetCheckpoint(Vector3 position) => checkpoint = position;

        public void Die() => transform.position = checkpoint;

        private void OnTriggerEnter2D(Collider2D other)
        {
            // Only the first matching component is tried, and only while its IsInteractable is
            // true.
            if (other.GetComponent<IInteractableImmiedate>() is { IsInteractable: true } interactable)
                interactable.Interact();
        }
    }
}
