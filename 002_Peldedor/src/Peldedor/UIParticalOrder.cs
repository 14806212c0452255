/*
 * Puts every Renderer on this object and under it onto the sorting layer of the nearest Canvas on
 * or above it, at that Canvas's sorting order plus deltaOrder. This runs on Start and whenever
 * deltaOrder is set.
 */
using UnityEngine;

namespace Peldedor
{
    public class UIParticalOrder : MonoBehaviour
    {
        [UnityEngine.SerializeField]
        [Tooltip("与父节点order差值，默认为1，小于1会看不到特效")]
        private int _deltaOrder = 1;
        public int deltaOrder
        {
            get { return _deltaOrder; }
            // Setting the property reapplies the order at once; changing the serialized field
            // alone does not.
            set { _deltaOrder = value; ChangeParticalOrder(); }
        }

        private void Start()
        {
            ChangeParticalOrder();
        }

        /// <summary>
        /// 改变特效顺序
        /// </summary>
        private void ChangeParticalOrder()
        {
            // 获取父canvas
            var canvas = this.GetComponentInParent<Canvas>();

            // Without a Canvas nothing changes.
            if (canvas)
            {

                //改变sorting layer
                string sortingLayer = canvas.sortingLayerName;

                //改变特效顺序
                int porder = canvas.sortingOrder;

                Renderer[] renders = (this.GetComponentsInChildren<Renderer>());
                foreach (Renderer render in renders)
                {
                    render.sortingLayerName = sortingLayer;
                    render.sortingOrder = porder + deltaOrder;
                }
            }
        }
    }
}
