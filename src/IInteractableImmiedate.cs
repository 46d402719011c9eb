/*
 * Adds no members; PlayerScript interacts with these on trigger contact.
 */
namespace ALVARO
{
    public interface IInteractableImmiedate : IInteractable
    {
    }
}
