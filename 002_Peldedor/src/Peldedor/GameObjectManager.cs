/*
 * Finds the objects tagged "GameWorld" and "UI" on first use and caches their transforms. A lookup
 * repeats on each access while no such object exists.
 */
using UnityEngine;

namespace Peldedor
{
    public class GameObjectManager : Manager {
        
        public Transform GameWorldGO {
            get {
                // Unity's == also treats a destroyed object as null, so a destroyed object
                // triggers a new search.
                if (gameWorld == null) {
                    GameObject tempGameWorld = GameObject.FindWithTag("GameWorld");
                    if (tempGameWorld != null) {
                        gameWorld = tempGameWorld.transform;
                    }
                }
                return gameWorld;
            }
        }
        Transform gameWorld;

        public Transform UI {
            get {
                if (ui == null) {
                    GameObject tempUI = GameObject.FindWithTag("UI");
                    if (tempUI != null) {
                        ui = tempUI.transform;
                    }
                }
                return ui;
            }
        }
        Transform ui;

        Transform uiCanvas;
        Transform uiLayer;
    }
    
}
