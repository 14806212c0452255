/*
 * Recycles a fixed pool of child items inside a parent ScrollRect so that a list of count entries
 * can scroll with only a few GameObjects. SetCount caches the ScrollRect and the children and
 * sizes the content to count times itemSize. On the first call it also lays the children out and
 * hooks every scroll change to WrapContent. WrapContent moves any child that falls more than half
 * the pool span from the viewport centre to the far side. UpdateItem reads the data index back
 * from a child's position, hides the child when that index is out of range, and otherwise reports
 * it through cs_onInitializeItem. Lua callbacks are turned into delegates and kept until OnDestroy
 * disposes them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

///  这里的数据个数并非Content当前turn的（因为是动态创建，原始是UI创建在场景当中）
namespace Peldedor
{
	[UnityEngine.AddComponentMenu("UI/UIWrapContent")]
	public class UIWrapContent : MonoBehaviour
	{
		// Callback
		public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex, int updateFlags);
		// 当item真正初始化的时候的回调
		public OnInitializeItem cs_onInitializeItem;
		// 注册给lua的初始化item回调
		public LuaFunction onInitializeItem
		{
			// Each assignment replaces the delegate but appends the LuaFunction to m_luaFunList,
			// nulls included, so every function ever assigned is disposed together in
			// DisposeLuaFunction.
			set
			{
				m_luaFunList.Add(value);
				cs_onInitializeItem = DelegateFactory.CreateDelegate(typeof(OnInitializeItem), value) as OnInitializeItem;
				
				if (value != null)
					CheckActive();
			}
		}

		// 注册给lua的滑动到开头回调
		public LuaFunction onScrollToBegin
		{
			set
			{
				m_luaFunList.Add(value);
				cs_onScrollToBegin = DelegateFactory.CreateDelegate(typeof(System.Action), value) as System.Action;

				if (value != null)
					CheckActive();
			}
		}

		// 注册给lua的滑动到末尾回调
		public LuaFunction onScrollToEnd
		{
			set
			{
				m_luaFunList.Add(value);
				cs_onScrollToEnd = DelegateFactory.CreateDelegate(typeof(System.Action), value) as System.Action;

				if (value != null)
					CheckActive();
			}
		}

		// scrollview的trans
		private RectTransform mTrans;
		// scrollview节点自身的rect
		private RectTransform mScrollTrans;
		// scrollview的滚动挂件
		private ScrollRect mScroll;
		// 是否水平滑动
		private bool mHorizontal = false;

		// 在第一个输入值时初始化view区域，比如content canvas的大小，view的遍历等
		private bool mFirstTime = true;
		// 子item的大小
		[Header("每个cell的间距")]
		public int itemSize = 100;
		[HideInInspector]
		public int minIndex;
		// 初始为0
		[HideInInspector]
		public int maxIndex;

		//上一次滑动到的位置
		private float lastNormalizedPosition = 1.0f;

		//设置滑动的底限位置
		private float minNormalizedPosition = 0.01f;

		//设置滑动的极限
		private float maxNormalizedPosition = 0.99f;

		public System.Action cs_onScrollToBegin;

		public System.Action cs_onScrollToEnd;

		// 仅显示turn范围内的，不缓存过多的items在scrollview的content上
		// false时，缓存其他无用item
		[HideInInspector]
		public bool cullContent = true;
		// 总共子item数量
		public int count;
		// 用来存储子item数据
		private List<Transform> mChildren = new List<Transform>();

		/// <summary>
		/// 设置item个数，刷新界面
		/// </summary>
		public void SetCount(int _iCount)
		{ 
			//缓存scrollview的content
			if(!CacheScrollView()) return;
			
			//总数据个数
			count = _iCount;
			// CacheChild runs on every call, so children added since the last call are anchored
			// and included in the pool.
			CacheChild();
			if(mHorizontal)
			{
				//滑动区域
				int iLimit = _iCount - 1;
				// With one entry the range would collapse to 0..0, which WrapContent treats as no
				// limit; widening it to 0..1 keeps the check active. With zero entries the range
				// becomes 0..-1.
				if(iLimit == 0) iLimit = 1;
				minIndex = 0;
				maxIndex = iLimit;

				//是不是可以裁剪
				cullContent = _iCount > this.transform.childCount;

				//定义content的范围
				Vector2 vSzie= mTrans.sizeDelta;
				//总共设置的子节点范围
				float contentSize = _iCount * itemSize;
				//scrollview的宽度
				float contentT = mScrollTrans.sizeDelta.x;

				//如果设置子节点范围小于现有content的范围
				if (contentSize < contentT)
				{	
					//计算新的content大小
					vSzie.x = contentT + 1;
				}
				else 
				{
					vSzie.x = contentSize;
				}

				// The content spans all entries, or the viewport plus one unit when the entries
				// are fewer: in a 500-wide view, 3 entries of 100 give 501 and 10 entries give
				// 1000.
				mTrans.sizeDelta = vSzie;
			}
			else
			{
				//slider的值是从大到小，所以计算时需要从小到大
				int iLimit = -(_iCount - 1);
				// Indices are negated here: 5 entries give minIndex -4 and maxIndex 0, while one
				// entry is widened to -1..0 as in the horizontal case.
				if(iLimit == 0) iLimit = -1;
				minIndex = iLimit;
				maxIndex = 0;

				//是不是可以裁剪
				cullContent = _iCount > this.transform.childCount;

				Vector2 vSzie= mTrans.sizeDelta;
				//这次设置的滑动范围
				float contentSize = _iCount * itemSize;
				// scrollview的高度
				float contentT = mScrollTrans.sizeDelta.y;

				//如果设置的滑动范围小于scrollview的高度
				if (contentSize < contentT)
				{	
					//计算content的大小应该设置多大
					vSzie.y = contentT + 1;
				}
				else 
				{
					//否则使用设置的滑动大小
					vSzie.y = contentSize;
				}

				//使用最终计算过后的content大小
				mTrans.sizeDelta = vSzie;
			}
			
			// 第一次初始化
			if(mFirstTime)
			{	
				//那设置子节点的坐标
				ResetChildPositions();
				//滚动监听回调
				Init();
			}

			if(_iCount == 0)//没数据时直接隐藏所有节点
			{
				for(int i = 0; i < mChildren.Count; ++i)
				{
					Transform child = mChildren[i];
					child.gameObject.SetActive(false);
				}
			}
		}

		// 注册lua脚本滚动lua回调，以便在销毁时回收
		private List<LuaFunction> m_luaFunList = new List<LuaFunction>();

		// 在活动状态时初始化，如果不使用这个函数，则view不会显示出来
		private bool bAwake = false;

		/// <summary>
		/// Acts only while Awake has not yet run on this component, passing the GameObject to
		/// Common.CheckActive when a non-null Lua callback is registered.
		/// </summary>
		private void CheckActive()
		{
			// 手动置于active状态
			if (!bAwake)
			{
				Common.CheckActive(gameObject);
			}
		}
		private void Awake()
		{
			bAwake = true;
		}


		// 界面回收时需要回收滚动的lua回调
		private void OnDestroy()
		{
			// lua回收
			this.DisposeLuaFunction();
		}

		/// <summary>
		/// Disposes each collected non-null LuaFunction and empties the list, so a second call
		/// finds nothing to do.
		/// </summary>
		public void DisposeLuaFunction()
		{
			int count = m_luaFunList.Count;
			for (int i = 0; i < count; ++i)
			{
				if (m_luaFunList[i] != null)
				{
					m_luaFunList[i].Dispose();
				}
			}
			m_luaFunList.Clear();
		}

		// 注册滚动监听
		void Init()
		{
			// Every change of the ScrollRect or of either scrollbar reruns WrapContent. mFirstTime
			// is cleared below, so SetCount never adds these listeners twice.
			mScroll.onValueChanged.AddListener((Vector2 para) => { WrapContent(); });
			if (mScroll.verticalScrollbar != null)
			{
				mScroll.verticalScrollbar.onValueChanged.AddListener((float para) => { WrapContent(); });
			}
			if (mScroll.horizontalScrollbar != null)
			{
				mScroll.horizontalScrollbar.onValueChanged.AddListener((float para) => { WrapContent(); });
			}
			mFirstTime = false;
		}

		// 先cache，后压缩重排，默认从左上开始，不想从左上开始则可以通过移动content方式来调整位置
		[ContextMenu("Sort")]
		public void Sort()
		{
			if(!CacheScrollView()) return;

			CacheChild();
			
			ResetChildPositions();
		}

		// 缓存scrollview
		protected bool CacheScrollView()
		{
			// The lookups run once; after mTrans is set, later calls return true at once.
			if (mTrans != null) return true;
			// 挂这个组件的节点的rect属性
			mTrans = GetComponent<RectTransform>();
			// 挂这个组件的节点的父节点的scrollview属性
			mScroll = transform.parent.GetComponent<ScrollRect>();

			// The component must sit directly under a ScrollRect; without one, the call logs an
			// error and returns false, and SetCount and Sort stop there.
			if (mScroll == null) 
			{
				Debug.LogError("mScroll == null");
				return false;
			}

			// A ScrollRect with horizontal enabled is treated as horizontal even when vertical is
			// also enabled, and this node becomes the scroll's content.
			mHorizontal = mScroll.horizontal;
			mScroll.content = mTrans;
			mScrollTrans = mScroll.GetComponent<RectTransform>();
			return true;
		}

		// 缓存所有子item
		public void CacheChild()
		{
			if(mTrans != null)
			{
				mChildren.Clear();
				for (int i =0; i < mTrans.childCount; ++i)
				{
					Transform child = mTrans.GetChild(i);
					RectTransform rect = child.GetComponent<RectTransform>();
					if(rect != null)
					{
						// Anchors and pivot go to the left-middle (horizontal) or top-centre
						// (vertical) of each child, so a child's local position measures from its
						// leading edge and i * itemSize lands item i on its slot.
						Vector2 vAnchor = mHorizontal ? new Vector2(0f , 0.5f) : new Vector2(0.5f, 1f); 
						rect.anchorMax = vAnchor;
						rect.anchorMin = vAnchor;
						rect.pivot = vAnchor;
					}
					
					// Children without a RectTransform are still pooled; they are only left
					// unanchored.
					mChildren.Add( mTrans.GetChild(i) );
				}
			}
		}

		// 重设子item的位置
		private void ResetChildPositions()
		{
			for (int i = 0; i < mChildren.Count; ++i)
			{
				Transform child = mChildren[i];
				// Vertical positions run downward, so item i sits at y = -i * itemSize and
				// UpdateItem reads index i back from it.
				child.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);

				// 计算item所对应的真实的scrollview的位置下标，由于滑动有动画效果所以需要标识出子item的位置
				//（随着content的滑动，子item始终被归置循环顶至content的右侧上方xywz，如果此时滑动层级与渲染顺序变化巨大，可能将会出现不利影响）
				UpdateItem(child, i, 0);
			}
		}
		
		// 根据content的位置重排列子节点
		void WrapContent()
		{
			//content的滚动量
			float contentT = itemSize * mChildren.Count * 0.5f;
			// contentT is half the span of the pool: 10 children of 100 give 500, and contentS,
			// the full span of 1000, is how far a child jumps when it wraps.
			Vector3[] corners = new Vector3[4];

			// 这样做总会在进入界面的时候确认scroll的角点
			RectTransform vTRect = mScroll.GetComponent<RectTransform>();
			vTRect.GetWorldCorners(corners);

			for (int i = 0; i < 4; ++i)
			{
				// 世界坐标转本地坐标 ivt: inverse transform
				Vector3 corner = corners[i];
				// The viewport corners are converted into the content's own space so they can be
				// compared with child local positions; corners[0] is bottom-left and corners[2] is
				// top-right.
				corner = mTrans.InverseTransformPoint(corner);
				corners[i] = corner;
			}

			// 获取边框中点的本地坐标
			Vector3 center = Vector3.Lerp( corners[0], corners[2], 0.5f);
			// Shifting the centre half an item left and up matches the child pivots, which sit on
			// an item's leading edge rather than its middle.
			center.x -= itemSize * 0.5f;
			center.y += itemSize * 0.5f;
			// contentT * 2
			float contentS = contentT * 2f;

			if (mHorizontal)
		    {
				// Each callback fires only when the position crosses its threshold, not on every
				// frame spent there. The horizontal position runs from 0 at the left (the
				// beginning), so it is turned round to read as the vertical one: 0.01 or below
				// counts as the end, and 0.99 or above as the beginning.
				if(lastNormalizedPosition > minNormalizedPosition && 1f - mScroll.horizontalNormalizedPosition <= minNormalizedPosition && cs_onScrollToEnd != null)
				{
							cs_onScrollToEnd();
				}

				if(lastNormalizedPosition < maxNormalizedPosition && 1f - mScroll.horizontalNormalizedPosition >= maxNormalizedPosition && cs_onScrollToBegin != null)
				{
							cs_onScrollToBegin();					
				}

				//更新最后坐标
				lastNormalizedPosition = 1f - mScroll.horizontalNormalizedPosition;
				// Visibility window: the viewport widened by one item on each side.
				float min = (corners[0].x - itemSize);
				float max = (corners[2].x + itemSize);

				// 给子节点赋值，循环，保证所有子节点都在合理的位置
				for (int i = 0; i < mChildren.Count; ++i)
				{
					Transform t = mChildren[i];
					float pos = t.localPosition.x;

					// 根据孩子节点的坐标和中间的坐标的距离 与 内容半边的距离
					float dist = pos - center.x;

					//根据坐标来计算index
					if (dist < -contentT)
					{
						// A child more than contentT behind the centre jumps forward by the whole
						// pool span. With contentT 500 and the centre at 700, a child at 100 moves
						// to 1100 and becomes index 11 for itemSize 100.
						Vector3 localPosition = t.localPosition;
						localPosition.x += contentS;
						dist = localPosition.x - center.x;

						// realIndex is the index the child would have after the jump. The jump
						// happens only if that index lies in minIndex..maxIndex, or if no range is
						// set, so children stop wrapping at the ends of the data.
						int realIndex = Mathf.RoundToInt(localPosition.x / itemSize);

						// 添加了minIndex和maxIndex的判断，解决了表头无法固定的问题
						if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
						{
							t.localPosition = localPosition;

							// 根据位置下标更新子物体位置
							UpdateItem(t, i, 0);
						}
					}
					//根据坐标来计算index
					else if (dist > contentT)
					{
						// Mirror case: a child more than contentT ahead of the centre jumps back
						// by contentS.
						Vector3 localPosition = t.localPosition;
						localPosition.x -= contentS;
						dist = localPosition.x - center.x;

						int realIndex = Mathf.RoundToInt(localPosition.x / itemSize);

						// 添加了minIndex和maxIndex的判断，解决了表头无法固定的问题
						if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
						{
							t.localPosition = localPosition;

							UpdateItem(t, i, 0);
						}
					}
					
					// With culling on, children outside the window are switched off and those
					// inside are switched on. The range check below then switches off any child
					// whose index is outside minIndex..maxIndex.
					if (cullContent && min < max)
					{
						pos = t.localPosition.x;
						t.gameObject.SetActive(pos >= min && pos <= max);
					}

					// 更新子物体的显示范围
					Vector3 curpos = t.localPosition;
					int sectionnum = Mathf.RoundToInt(curpos.x / itemSize);
					if (minIndex != maxIndex)
					{
						if (minIndex > sectionnum || sectionnum > maxIndex)
						{
							t.gameObject.SetActive(false);
						}
					}
				}
			}
			else
			{
				// Same threshold crossings on the vertical position, which ScrollRect reports as 1
				// at the top and 0 at the bottom, so no inversion is needed.
				if(lastNormalizedPosition > minNormalizedPosition && mScroll.verticalNormalizedPosition <= minNormalizedPosition && cs_onScrollToEnd != null)
				{
							cs_onScrollToEnd();
				}

				if(lastNormalizedPosition < maxNormalizedPosition && mScroll.verticalNormalizedPosition >= maxNormalizedPosition && cs_onScrollToBegin != null)
				{
							cs_onScrollToBegin();
				}

				lastNormalizedPosition = mScroll.verticalNormalizedPosition;
				float min = (corners[0].y - itemSize);
				float max = (corners[2].y + itemSize);

				// 给子节点赋值，循环，保证所有子节点都在合理的位置
				for (int i = 0; i < mChildren.Count; ++i)
				{
					Transform t = mChildren[i];
					float pos = t.localPosition.y;
					
					// 根据孩子节点的坐标和中间的坐标的距离 与 内容半边的距离
					float dist = pos - center.y;
					
					//根据坐标来计算index
					if (dist < -contentT)
					{
						// The vertical wrap works like the horizontal one but on y values, which
						// are negative, so realIndex here is compared with the negative range
						// minIndex..0.
						Vector3 localPosition = t.localPosition;
						localPosition.y += contentS;
						dist = localPosition.y - center.y;

						int realIndex = Mathf.RoundToInt(localPosition.y / itemSize);

						// 添加了minIndex和maxIndex的判断，解决了表头无法固定的问题
						if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
						{
							t.localPosition = localPosition;
							
							// 根据位置下标更新子物体位置
							UpdateItem(t, i, 0);
						}
					}
					//根据坐标来计算index
					else if (dist > contentT)
					{
						Vector3 localPosition = t.localPosition;
						localPosition.y -= contentS;
						dist = localPosition.y - center.y;

						int realIndex = Mathf.RoundToInt(localPosition.y / itemSize);
						
						// 添加了minIndex和maxIndex的判断，解决了表头无法固定的问题
						if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
						{
							t.localPosition = localPosition;
							
							UpdateItem(t, i, 0);
						}
					}
					
					if (cullContent)
					{
						if (min < max)
						{
							Vector3 localPosition = t.localPosition;
							int realIndex = Mathf.RoundToInt(localPosition.y / itemSize);
							// A child stays on only inside the window and only while its index,
							// -realIndex, is below count.
							t.gameObject.SetActive(localPosition.y >= min && localPosition.y <= max && -realIndex < count);
						}
					}
					else
					{
						// 更新子物体的显示范围
						Vector3 curpos = t.localPosition;
						// Without culling, the only children switched off are those whose position
						// index leaves minIndex..maxIndex.
						int sectionnum = Mathf.RoundToInt(curpos.y / itemSize);
						if (minIndex != maxIndex)
						{
							if (minIndex > sectionnum || sectionnum > maxIndex)
							{
								t.gameObject.SetActive(false);
							}
						}
					}
				}
			}
		}

		// 更新每个子物体具体的显示
		protected void UpdateItem(Transform item, int index, int updateFlags = 0)
		{
			// The index comes from position: x / itemSize horizontally and -y / itemSize
			// vertically, rounded, so x 300 or y -300 with itemSize 100 both give 3.
			int realIndex = mHorizontal ? Mathf.RoundToInt(item.localPosition.x / itemSize) : -Mathf.RoundToInt(item.localPosition.y/ itemSize);
			
			// 裁剪content时，隐藏超出范围的部分
			if (realIndex >= 0 && realIndex < count)
			{
				item.gameObject.SetActive(true);
			}
			else
			{
				item.gameObject.SetActive(false);
				return;
			}

			// The callback runs only for children whose index ended up in range.
			if (cs_onInitializeItem != null)
			{
				cs_onInitializeItem(item.gameObject, index, realIndex, updateFlags);
			}
		}

		/// <summary>
		/// 刷新所有item子节点
		/// </summary>
		public void UpdateAllItem()
		{
			// Re-reports every pooled child with its slot and its current position index; children
			// that are out of range are hidden instead.
			for (int i = 0; i < mChildren.Count; ++i)
			{
				//初始显示
				UpdateItem(mChildren[i], i, 0);
			}
		}

		/// <summary>
		/// 刷新所有item子节点
		/// </summary>
		public void UpdateAllItem(int updateFlags)
		{
			for (int i = 0; i < mChildren.Count; ++i)
			{
				UpdateItem(mChildren[i], i, updateFlags);
			}
		}
		/// <summary>
		/// 重置scrollview位置位置
		/// </summary>
		public void ResetPosition()
		{
			// Does nothing until CacheScrollView has run. Otherwise it stops inertia, returns the
			// content to its anchored origin and lays the children back at indices 0 onward.
			if (mScroll == null) return;
			mScroll.StopMovement();

			mTrans.anchoredPosition = Vector2.zero;

			ResetChildPositions();
		}

		/// <summary>
		/// 在scrollview的范围下滑动_fNum个
		/// </summary>
		public void Move(float _fNum)
		{
			// Children shift by the rounded count while the content shifts the other way by the
			// exact count, so on screen only the fraction moves and each child's index rises by
			// num. A vertical Move(3) with itemSize 100 moves the children down 300 and the
			// content up 300, so the slot that showed index 0 now shows 3.
			int num = Mathf.RoundToInt(_fNum);
			if(mHorizontal)
			{
				Vector3 childMo= new Vector3(itemSize * num, 0, 0);
				for(int i = 0; i < mChildren.Count; i++)
				{
					Transform child = mChildren[i];
					child.localPosition += childMo; 
				}

				Vector3 mMo= new Vector3(itemSize * _fNum, 0, 0);
				mTrans.localPosition -= mMo;
			}
			else
			{
				Vector3 childMo= new Vector3(0, itemSize * num, 0);
				for(int i = 0; i < mChildren.Count; i++)
				{
					Transform child = mChildren[i];
					child.localPosition -= childMo; 
				}
				
				Vector3 mMo= new Vector3(0, itemSize * _fNum, 0);
				mTrans.localPosition += mMo;
			}
			UpdateAllItem();

		}

		// 移动父节点
		public void MoveByParent(float _fNum)
		{
			// The horizontal branch offsets children and content from where they already are, as
			// Move does.
			int num = Mathf.RoundToInt(_fNum);
			if(mHorizontal)
			{
				Vector3 childMo= new Vector3(itemSize * num, 0, 0);
				for(int i = 0; i < mChildren.Count; i++)
				{
					Transform child = mChildren[i];
					child.localPosition += childMo; 
				}
				
				Vector3 mMo= new Vector3(itemSize * _fNum, 0, 0);
				mTrans.localPosition -= mMo;
			}
			else
			{
				Vector3 childMo= new Vector3(0, itemSize * num, 0);
				for(int i = 0; i < mChildren.Count; i++)
				{
					Transform child = mChildren[i];
                                        // Children are first put back at their home slots, so the
                                        // vertical shift is absolute: MoveByParent(5) with
                                        // itemSize 100 leaves the pool showing indices 5 onward.
                                        child.localPosition = new Vector3(0f, -itemSize * i, 0f);
					child.localPosition -= childMo; 
				}
				

				// The content is placed at y = itemSize * _fNum outright rather than offset, and
				// its x is kept.
				Vector3 mMo= new Vector3(mTrans.localPosition.x, itemSize * _fNum, 0);
				mTrans.localPosition = mMo;
			}
			// Refreshes every child so the callback sees the new indices.
			UpdateAllItem();
			
		}
	}
}
