/*
 * A player-interactable scene object that forwards interaction and selection highlighting to
 * inspector-wired UnityEvents: one fired on Interact, and a pair fired when selection is shown or
 * hidden. Each invoke is skipped if its event is null.
 */
using UnityEngine;
using UnityEngine.Events;

namespace ALVARO
{
    public class Button : MonoBehaviour, IInteractable
    {
        [SerializeField] [Header("Interaction"), Tooltip("Hook up anything that should happen when the button is pressed")]
        public UnityEvent OnInteract;

        [Header("Selection Events"), Tooltip("Hook up anything that should happen when the button is marked as selectable")]
        public UnityEvent OnShowSelection;
        public UnityEvent OnHideSelection;

        /// <summary>
        /// Starts true; it is only stored here, and the interaction and selection methods fire
        /// their events regardless of its value.
        /// </summary>
        protected bool isInteractable = true;
        public GameObject GameObject { get => gameObject; }
        public bool IsInteractable { get => isInteractable; set => isInteractable = value; }
        public void SetInteractable(bool value) => isInteractable = value;

        /// <summary>
        /// Virtual so derived buttons can replace or extend the press behaviour.
        /// </summary>
        public virtual void Interact() => OnInteract?.Invoke();
        public void ShowThatIsSelected() => OnShowSelection?.Invoke();
        public void ShowThatIsNoLongerSelected() => OnHideSelection?.Invoke();
    }
}
