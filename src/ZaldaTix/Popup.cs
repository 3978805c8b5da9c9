/*
 * Base for popups whose subclasses override Initialize and OnShowing; Show activates the
 * GameObject before calling OnShowing, so the popup is already active while it takes in inData.
 */
using UnityEngine;

namespace ZaldaTix {
    public class Popup : MonoBehaviour {
        private bool initialized;

        public virtual void Initialize() {
        }

        public virtual void OnShowing(object[] inData) {
        }

        // Initialize runs once, before the first showing.
        public void Show(object[] inData) {
            if (!initialized) {
                initialized = true;
                Initialize();
            }
            gameObject.SetActive(true);
            OnShowing(inData);
        }
    }
}
