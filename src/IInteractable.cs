/*
 * Contract for things the player can interact with, switchable on and off.
 */
namespace ALVARO
{
    public interface IInteractable
    {
        bool IsInteractable { get; set; }
        void Interact();
    }
}
