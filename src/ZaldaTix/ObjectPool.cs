using System.Collections.Generic;
using UnityEngine;

namespace ZaldaTix {
    public class ObjectPool {
        public enum PoolBehaviour {
            // A pooled object is hidden by making its GameObject inactive.
            GameObject
        }

        private GameObject objectPrefab;
        private Transform parent;
        // In the order they were made, so a list reads in order when it is filled again.
        private List<GameObject> instances = new List<GameObject>();

        public ObjectPool(GameObject prefab, int initialSize, Transform parent, PoolBehaviour behaviour) {
            objectPrefab = prefab;
            this.parent = parent;
            for (int i = 0; i < initialSize; i++) {
                CreateObject();
            }
        }

        public T GetObject<T>() where T : Component {
            GameObject obj = instances.Find((single) => !single.activeSelf);
            if (obj == null) {
                obj = CreateObject();
            }
            obj.SetActive(true);
            return obj.GetComponent<T>();
        }

        public void ReturnAllObjectsToPool() {
            for (int i = 0; i < instances.Count; i++) {
                instances[i].SetActive(false);
            }
        }

        private GameObject CreateObject() {
            GameObject obj = Object.Instantiate(objectPrefab, parent);
            obj.SetActive(false);
            instances.Add(obj);
            return obj;
        }
    }
}
