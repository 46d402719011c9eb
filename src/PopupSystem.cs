/*
 * Static-instance service that moves one shared TextMesh to a given position and replaces its
 * text.
 */
using UnityEngine;

namespace ALVARO
{
    public class PopupSystem : MonoBehaviour
    {
        public static PopupSystem instance;
        public TextMesh popup;

        private void Awake() => instance = this;

        public void SendPopup(Vector3 position, string text)
        {
            popup.transform.position = position;
            popup.text = text;
        }
    }
}
