/*
 * Stacks the children of a ScrollRect's content vertically with variable heights, growing each
 * child to fit its Text components and then sizing the content to the whole column.
 * InitWrapAutoContent caches the parent ScrollRect and the children, then places each child below
 * the previous one with nodeSize between them, calling cs_onInitializeItem for each. That delegate
 * can be built from a Lua function. Sort runs the same steps and then calls InitWrapAutoContent,
 * so layout and callbacks run twice.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using DG.Tweening;
using UnityEngine.UI;


namespace Peldedor
{
    [AddComponentMenu("UI/UIWrapAutoContent")]
    public class UIWrapAutoContent : MonoBehaviour
    {
        [HeaderAttribute("每个cell的间距")]
        public int itemSize = 100;
        [HeaderAttribute("顶部间距")]
        public int topHegight = 0;
        [HeaderAttribute("底部间距")]
        public int bottomHeight = 10;
        [HeaderAttribute("节点间距")]
        public int nodeSize = 10;

        [HideInInspector]
        public bool cullContent = true;

        [HideInInspector]
        public int minIndex = 0;
        [HideInInspector]
        public int maxIndex = 0;
        [HideInInspector]
        public int count = 0;
        // 初始化Item委托
        public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex, int updateFlags);
        public OnInitializeItem cs_onInitializeItem;

        /// <summary>
        /// Replacing the function disposes the previous one first, and the C# delegate is rebuilt
        /// from the new value. Before Awake has run, Common.CheckActive is given this object.
        /// </summary>
        public LuaInterface.LuaFunction onInitializeItem
        {
            set
            {
                DisposeLuaFunction();
                m_luaInitializeItem = value;
                this.cs_onInitializeItem = DelegateFactory.CreateDelegate(typeof(OnInitializeItem), value) as OnInitializeItem;
                if (value != null)
                {
                    CheckActive();
                }
            }
        }

        private void CheckActive()
        {
            if (!bAwake)
            {
                Common.CheckActive(this.gameObject);
            }
        }

        private void Awake()
        {
            bAwake = true;
        }

        private void OnDestroy()
        {
            DisposeLuaFunction();
        }

        /// <summary>
        /// The reference is cleared after disposing, so a second call does nothing.
        /// </summary>
        public void DisposeLuaFunction()
        {
            if (m_luaInitializeItem != null)
            {
                m_luaInitializeItem.Dispose();
                m_luaInitializeItem = null;
            }
        }



        private bool mFirstTime = true;
        private RectTransform mTrans;
        private RectTransform mScrollTrans;
        private ScrollRect mScroll;
        private List<Transform> mChildren = new List<Transform>();


        LuaFunction m_luaInitializeItem = null;
        bool bAwake = false;

        /// <summary>
        /// 重排
        /// </summary>
        [ContextMenu("Sort")]
        public void Sort()
        {
            // A Text grown on the first pass is measured at its enlarged height on the second,
            // which already includes bottomHeight.
            CacheScrollView();
            CacheChild();
            ResetChildPositions();
            InitWrapAutoContent();
        }

        /// <summary>
        /// 得到滚动控件和子节点
        /// </summary>
        protected void CacheScrollView()
        {
            //缓存根节点
            mTrans = this.transform.GetComponent<RectTransform>();
            // The parent must hold a ScrollRect. Without one the error is logged and mScrollTrans
            // stays unset, but mTrans is already cached, so CacheChild still works.
            mScroll = this.transform.parent.GetComponent<ScrollRect>();
            if (mScroll == null)
            {
                Debug.LogError("mScroll == null");
                return;
            }

            mScroll.content = mTrans;

            mScrollTrans = mScroll.GetComponent<RectTransform>();
        }
        
        private void ResetChildPositions()
        {
            //计算整个内容的高度
            float allHeight = 0f;
            // Each child's height is measured while the next one is placed, after its own callback
            // has run; the last is measured when the content size is set. Example: heights 110,
            // 100 and 150 with nodeSize 10 give positions 0, -120 and -230 and a content height of
            // 380.
            for (int i = 0; i < mChildren.Count; i++)
            {
                Transform t = mChildren[i];

                if (i == 0)
                {
                    // The first child is measured here, before its callback, and again when the
                    // second child is placed.
                    CaculateChildHeight(i);

                    //设置顶部子节点的位置
                    t.localPosition = new Vector3(0f, 0f, 0f);
                }
                else
                {
                    float preHeight = CaculateChildHeight(i - 1);
                    allHeight += preHeight;
                    allHeight += nodeSize;
                    t.localPosition = new Vector3(0, -allHeight, 0f);
                }



                UpdateItem(t, i, 0);
            }
            //set content size  
            if (mChildren.Count > 0)
            {
                int lastIndex = mChildren.Count - 1;
                Vector2 size = this.mTrans.sizeDelta;
                size.y = allHeight + this.CaculateChildHeight(lastIndex);
                this.mTrans.sizeDelta = size;
            }


        }

        /// <summary>
        /// Sizes child index from the Texts directly under it and returns its new height. Each Text
        /// counts at the larger of its preferred and current height, and a height within 1 of one
        /// already recorded is skipped, so two Texts of equal height count once. Because the array
        /// starts zeroed, heights of 1 or less are skipped too.
        /// </summary>
        private float CaculateChildHeight( int index)
        {
            // A destroyed or missing child counts as zero height.
            if (null == mChildren[index])
                return 0;

            int count = mChildren[index].childCount;

            float[] childHeight = new float[count];
            for (int i = 0; i < count; i++) {
                RectTransform chli = mChildren[index].GetChild(i).GetComponent<RectTransform>();
                Text text = mChildren[index].GetChild(i).GetComponent<Text>();

                if (text != null)
                {
                    Vector2 size = chli.sizeDelta;
                    float height = text.preferredHeight > size.y ?  text.preferredHeight : size.y;
                    bool bExist = false;
                    for (int j = 0; j < count; j++)
                    {
                        if (Mathf.Abs(childHeight[j] - height) <=  1)
                        {
                            bExist = true;
                            break;
                        }
                    }
                    if (false == bExist)
                        childHeight[i] = height;

                    // A Text whose preferred height reaches its rect grows to that height plus
                    // bottomHeight. Example: preferred 40 in a rect of 30 gives 50.
                    if (text.preferredHeight >= size.y) {
                        size.y = text.preferredHeight + bottomHeight;
                    }
                    chli.sizeDelta = size;
                }
            }

            float allHeight = 0;
            for(int i = 0; i < count; i++){
                allHeight += childHeight[i];
            }
            
            RectTransform rect = mChildren[index].GetComponent<RectTransform>();

            // Example: Texts of 40 and 60 with top 0 and bottom 10 give 110. A sum smaller than
            // the current height resets the item to itemSize, but not below the sum.
            float curHeightTop = allHeight + bottomHeight + topHegight;

            //为了解决因为顶部空位和底部空位导致
            if(curHeightTop >= rect.sizeDelta.y)
            {
                Vector2 size = rect.sizeDelta;
                size.y = curHeightTop;
                rect.sizeDelta = size;
            }
            else
            {
                Vector2 size = rect.sizeDelta;
                size.y = curHeightTop > itemSize ? curHeightTop : itemSize;
                rect.sizeDelta = size;
            }

            // Both branches leave the rect at least curHeightTop tall, so this equals the new rect
            // height.
            return curHeightTop > rect.sizeDelta.y ? curHeightTop:rect.sizeDelta.y;

        }

        /// <summary>
        /// The index is passed as both the wrap index and the real index.
        /// </summary>
        protected void UpdateItem(Transform item,int index,int updateFlags = 0)
        {
            if(this.cs_onInitializeItem != null)
                this.cs_onInitializeItem(item.gameObject,index, index, updateFlags);
        }

        /// <summary>
        /// 初始化自动排版
        /// </summary>
        public void InitWrapAutoContent() {
            CacheScrollView();
            CacheChild();
            ResetChildPositions();
        }
        /// <summary>
        /// 更新每一个设置
        /// </summary>
        public void UpdateAllItem()
        {
            for (int i = 0; i < mChildren.Count; i++)
            {
                Transform t = mChildren[i];

                UpdateItem(t, i, 0);
            }
        }
        /// <summary>
        /// 得到所有子节点
        /// </summary>
        public void CacheChild() {
            // Needs mTrans from CacheScrollView; before that it does nothing.
            if (mTrans != null) {

                mChildren.Clear();
                for (int i = 0; i < mTrans.childCount; i++)
                {
                    Transform t = mTrans.GetChild(i);
                    RectTransform rTrans = t.GetComponent<RectTransform>();
                    if (rTrans != null)
                    {
                        // Anchors and pivot at top centre make each localPosition y the child's
                        // top edge, as ResetChildPositions expects.
                        var pivot = new Vector2(0.5f, 1f);
                        rTrans.anchorMax = pivot;
                        rTrans.anchorMin = pivot;
                        rTrans.pivot = pivot;
                    }
                    // Children without a RectTransform are still listed.
                    mChildren.Add(mTrans.GetChild(i));
                }
                
            }
        }
    }
}
