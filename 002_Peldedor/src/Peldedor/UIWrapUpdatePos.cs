/*
 * Keeps this UI node placed at a target's centre, converted into the local space of a given layer,
 * on every Update once SetTarget has supplied both transforms. SetTarget hides the node through
 * its CanvasGroup, and the first Update with a target makes it visible again. An optional quadrant
 * step pushes the node inward beside the target. The position is then either set at once or
 * tweened with DOTween.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace Peldedor
{
	[UnityEngine.AddComponentMenu("UI/UIWrapUpdatePos")]
	public class UIWrapUpdatePos : MonoBehaviour 
	{
		[Header("是否启用移动效果")]
		public bool mbIsMove = false;				// 是否启用移动效果

		private CanvasGroup mSourCavas;				//源节点	
		private Transform mTrans;					//目标节点
		private Transform mLayer;					//目标层级
		private bool mbIsTop = false;				//是否设置在顶部
		private bool mbIsUseQuadrant = false;		//象限矫正

		[Header("移动时间")]
		public float mfMoveTime = 0.5f;

		//设置目标，层级和位置
		public void SetTarget(Transform layer, Transform tagTrans)
		{
			mTrans = tagTrans;
			mLayer = layer;

			
			// The assignment caches the CanvasGroup, and the test passes only if that component
			// exists.
			if(mSourCavas = this.transform.GetComponent<CanvasGroup>())
			{
				mSourCavas.alpha = 0;
			}
		}

		//设置中心点位置
		public void SetCenter(bool bIsTop)
		{
			mbIsTop = bIsTop;
		}

		//使用象限
		public void SetbIsUseQuadrant(bool bIsUse)
		{
			mbIsUseQuadrant = bIsUse;
		}
		

		public void Update()
		{
			if(mLayer != null && mTrans != null)
			{
				//获取目标中心点相对层级的位置
				Vector3 v = mLayer.InverseTransformPoint(Common.GetCenter(mTrans.transform, mbIsTop));

				//象限矫正
				if(mbIsUseQuadrant)
				{
					//目标大小
					RectTransform t = mTrans.GetComponent<RectTransform>();
					Vector2 vTSize = t.sizeDelta;
					RectTransform my = this.transform.GetComponent<RectTransform>();
					Vector2 vMySize = my.sizeDelta;

					float vX = v.x;
					float vY = v.y;
					// The node is moved toward the layer origin by half the target's size plus
					// half its own size. A centre at (200, -100) with a 100x40 target and an 80x60
					// node becomes (110, -50). A centre lying on either axis is handled like the
					// right-and-below case.
					if(vX > 0 && vY < 0)
					{
						v.x = (float)(v.x - vTSize.x * 0.5 - vMySize.x * 0.5);
						v.y = (float)(v.y + vTSize.y * 0.5 + vMySize.y * 0.5);
					}
					else if(vX > 0 && vY > 0)
					{
						v.x = (float)(v.x - vTSize.x * 0.5 - vMySize.x * 0.5);
						v.y = (float)(v.y - vTSize.y * 0.5 - vMySize.y * 0.5);
					}
					else if(vX < 0 && vY < 0)
					{
						v.x = (float)(v.x + vTSize.x * 0.5 + vMySize.x * 0.5);
						v.y = (float)(v.y + vTSize.y * 0.5 + vMySize.y * 0.5);
					}
					else if(vX < 0 && vY > 0)
					{
						v.x = (float)(v.x + vTSize.x * 0.5 + vMySize.x * 0.5);
						v.y = (float)(v.y - vTSize.y * 0.5 - vMySize.y * 0.5);
					}
					else
					{
						v.x = (float)(v.x - vTSize.x * 0.5 - vMySize.x * 0.5);
						v.y = (float)(v.y + vTSize.y * 0.5 + vMySize.y * 0.5);
					}
				}

				if(mbIsMove)
				{
					// While a target is set, a new DOLocalMove tween is started on every frame.
					this.transform.DOLocalMove(v, mfMoveTime);
					if(mSourCavas) mSourCavas.alpha = 1;
				}
				else
				{
					this.transform.localPosition = v;
					if (mSourCavas) mSourCavas.alpha = 1;
				}
			}
		}
	}
}
