/*
 * Kills the player through the player singleton on interaction; a Collider2D is required, and
 * Interact is virtual for derived hazards.
 */
using UnityEngine;

namespace ALVARO
{
    [RequireComponent(typeof(Collider2D))]
    public class Hazard : MonoBehaviour, IInteractableImmiedate
    {
        private bool isInteractable = true;
        public bool IsInteractable { get => isInteractable; set => isInteractable = value; }

        public virtual void Interact() => PlayerScript.instance.Die();
    }
}
