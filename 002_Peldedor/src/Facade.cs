using System.Collections.Generic;
using UnityEngine;

namespace WELROVO.UI
{
    /// <summary>
    /// Keeps the managers: each is a component of one persistent manager object, found by its key.
    /// </summary>
    public class Facade
    {
        private static Facade instance;
        private GameObject managerObject;
        private Dictionary<string, Component> managers = new Dictionary<string, Component>();

        /// <summary>The one facade (a subclass may hide it with its own).</summary>
        public static Facade Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Facade();
                }
                return instance;
            }
        }

        protected Facade()
        {
            InitFramework();
        }

        protected virtual void InitFramework()
        {
        }

        /// <summary>
        /// Adds T to the manager object under the key; a live manager already under the key is kept.
        /// </summary>
        public T AddManager<T>(string key) where T : Component
        {
            Component c;
            if (managers.TryGetValue(key, out c) && c != null)
            {
                return (T)c;
            }
            if (managerObject == null)
            {
                managerObject = new GameObject("GameManager");
                Object.DontDestroyOnLoad(managerObject);
            }
            T added = managerObject.AddComponent<T>();
            managers[key] = added;
            return added;
        }

        /// <summary>Null when nothing live is registered under the key.</summary>
        public T GetManager<T>(string key) where T : Component
        {
            Component c;
            if (managers.TryGetValue(key, out c) && c != null)
            {
                return c as T;
            }
            return null;
        }
    }
}
