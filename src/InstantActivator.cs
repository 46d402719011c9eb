/*
 * An invisible activator that fires an inspector-wired UnityEvent on interaction, skipping the
 * call if no event is set.
 */
using UnityEngine;
using UnityEngine.Events;

namespace ALVARO
{
    [RequireComponent(typeof(Collider2D), typeof(SpriteRenderer))]
    public class InstantActivator : MonoBehaviour, IInteractableImmiedate
    {
        [SerializeField] [Header("Interaction"), Tooltip("Hook up anything that should happen when the player hits this activator's Collider2D")]
        public UnityEvent OnInteract;
        private bool isInteractable = true;
        public bool IsInteractable { get => isInteractable; set => isInteractable = value; }

        private void Awake()
        {
            // Rendering is forced off at startup, so the required sprite exists on the object but
            // is never drawn during play.
            GetComponent<SpriteRenderer>().forceRenderingOff = true;
        }

        public virtual void Interact() => OnInteract?.Invoke();
    }
}
