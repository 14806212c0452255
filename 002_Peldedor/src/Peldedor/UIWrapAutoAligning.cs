/*
 * Moves this UI element beside a target element using the world corners of both. The element's
 * centre is placed half its size away from one of the target's corners, chosen by Direction, and
 * then offsetX and offsetY are added in local space. It runs on Start and, while bUpdate is set,
 * every frame, also in the editor.
 */
using UnityEngine;


namespace Peldedor {
    [AddComponentMenu("UI/UIWrapAutoAligning")]
    [ExecuteInEditMode]
    public class UIWrapAutoAligning : MonoBehaviour {

        /// <summary>
        /// Each value picks the target corner and the sign of each half-size shift in AutoAligning.
        /// </summary>
        public enum eDirection
        {
            Left = 1,       //左
            Right,          //右
            Top,            //上
            Bottom,         //下
            
            
        }
        [Header("目标transform")]
        public Transform TargetTrans;
        [Header("相对X的偏移值")]
        public float offsetX;
        [Header("相对Y的偏移值")]
        public float offsetY;
        [Header("锚定方向")]
        public eDirection Direction = eDirection.Right;
        [Header("是否更新")]
        public bool bUpdate = true;

        public void AutoAligning()
        {
            if(TargetTrans)
            {
                Vector3[] MWC = Common.GetWorldCorners(this.transform);
                Vector3[] TWC = Common.GetWorldCorners(TargetTrans.transform);

                RectTransform MRect = this.transform.GetComponent<RectTransform>();
                RectTransform TRect = TargetTrans.transform.GetComponent<RectTransform>();

                //设置成中心的样子
                MRect.anchorMax = new Vector2(0.5f, 0.5f);
                MRect.anchorMin = new Vector2(0.5f, 0.5f);
                MRect.pivot = new Vector2(0.5f, 0.5f);
                
                Vector3 MPos = Vector3.zero;
                if (Direction == eDirection.Left)
                {
                    MPos = TWC[1];
                    // Width and height come from the span between this element's corners 3 and 1,
                    // read before the pivot change, which does not alter size.
                    MPos.x -= Mathf.Abs(MWC[3].x - MWC[1].x) * 0.5f; //最终锚定在了自己宽度的X的一半的位置
                    MPos.y -= Mathf.Abs(MWC[3].y - MWC[1].y) * 0.5f; //最终锚定在了自己高度的Y的一半的位置
                }
                else if (Direction == eDirection.Right)
                {
                    MPos = TWC[2];
                    MPos.x += Mathf.Abs(MWC[3].x - MWC[1].x) * 0.5f; //最终锚定在了自己宽度的X的一半的位置
                    MPos.y -= Mathf.Abs(MWC[3].y - MWC[1].y) * 0.5f; //最终锚定在了自己高度的Y的一半的位置
                }
                else if(Direction == eDirection.Top)
                {
                    MPos = TWC[1];
                    MPos.x += Mathf.Abs(MWC[3].x - MWC[1].x) * 0.5f; //最终锚定在了自己宽度的X的一半的位置
                    MPos.y += Mathf.Abs(MWC[3].y - MWC[1].y) * 0.5f; //最终锚定在了自己高度的Y的一半的位置
                }
                else if(Direction == eDirection.Bottom)
                {
                    MPos = TWC[0];
                    MPos.x += Mathf.Abs(MWC[3].x - MWC[1].x) * 0.5f; //最终锚定在了自己宽度的X的一半的位置
                    MPos.y -= Mathf.Abs(MWC[3].y - MWC[1].y) * 0.5f; //最终锚定在了自己高度的Y的一半的位置     
                }

                this.transform.position = MPos;

                //加上偏移值
                Vector3 curLocalPos = MRect.localPosition;
                // offsetX is subtracted for Left and Top and added for Right and Bottom, while
                // offsetY is always added. Example: Left with offsetX 10 ends 10 units further
                // toward negative x.
                if (Direction == eDirection.Left || Direction == eDirection.Top)
                {
                    curLocalPos.x -= offsetX;
                    curLocalPos.y += offsetY;
                }
                else if (Direction == eDirection.Right || Direction == eDirection.Bottom)
                {
                    curLocalPos.x += offsetX;
                    curLocalPos.y += offsetY;
                }
                MRect.localPosition = curLocalPos;

            }
        }

        void Start() {
            AutoAligning();
        }

        void Update() {
            if(bUpdate)
                AutoAligning();
        }
    }
}
