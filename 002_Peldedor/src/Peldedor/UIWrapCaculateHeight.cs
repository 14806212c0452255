/*
 * Resizes a vertical stack of Text children to their preferred heights and then sizes this
 * RectTransform from them. InitSize sets each text child's height to its preferred height and sums
 * the distinct heights into this node's height. ResetSize runs InitSize first, pads children whose
 * text outgrows them, and then takes the height of the bounds of the whole hierarchy, never less
 * than itemSize.
 */
using UnityEngine;
using DG.Tweening;
using System.Security.AccessControl;
using DG.Tweening.Core.Easing;
using UnityEngine.UI;

namespace Peldedor
{
	[UnityEngine.AddComponentMenu("UI/UIWrapCaculateHeight")]
	public class UIWrapCaculateHeight : MonoBehaviour 
	{		
		[Header("每个cell的间距")]
		public int itemSize = 100;

		/// <summary>
		/// 初始化大小
		/// </summary>
		public void InitSize()
		{
			int childCount = transform.childCount;
			float[] arrHeight = new float[childCount];

			for (int i=0; i < childCount; i++)
			{
				RectTransform trans = transform.GetChild(i).GetComponent<RectTransform>();

				Text text = transform.GetChild(i).GetComponent<Text>();

				if(text != null)
				{
					RectTransform transText = transform.GetChild(i).GetComponent<RectTransform>(); 
					Bounds bound01 = RectTransformUtility.CalculateRelativeRectTransformBounds(transText);

					Vector2 temp = trans.sizeDelta;

					float height = text.preferredHeight;
					// A height within 1 unit of any slot already in arrHeight is left out of the
					// sum. Unfilled slots are still 0, so a height of 1 or less is also left out.
					// For example, heights 40, 40.5 and 60 give a total of 100.
					bool bSame = false;
					for(int j = 0; j < childCount; j++)
					{
						if(Mathf.Abs(arrHeight[j] - height) <= 1)
						{
							bSame = true;
							break;
						}
					}

					if(!bSame)
						arrHeight[i] = height;


					temp.y = text.preferredHeight;
					trans.sizeDelta = temp;
				}
			}

			float tmpY = 0;
			for(int i = 0; i < childCount; i++)
			{
				tmpY = tmpY + arrHeight[i];
			}

			RectTransform transAll = transform.GetComponent<RectTransform>(); 
			Bounds bound = RectTransformUtility.CalculateRelativeRectTransformBounds(transAll);
			Vector2 t = transAll.sizeDelta;
			t.y = tmpY;
			transAll.sizeDelta = t;
		}

		/// <summary>
		/// 校正子节点的大小
		/// </summary>
		public void ResetSize()
		{
			// InitSize has just set each text child's height to its preferred height, so the check
			// below normally holds and text children end up 5 units taller than their text.
			InitSize();
			int childCount = transform.childCount;
			for (int i=0; i < childCount; i++)
			{
				RectTransform trans = transform.GetChild(i).GetComponent<RectTransform>();
				
				Text text = transform.GetChild(i).GetComponent<Text>();

				if(text != null)
				{
					RectTransform transText = transform.GetChild(i).GetComponent<RectTransform>(); 
					Bounds bound01 = RectTransformUtility.CalculateRelativeRectTransformBounds(transText);
					
					Vector2 temp = trans.sizeDelta;
					float height = text.preferredHeight > bound01.size.y ? text.preferredHeight : bound01.size.y;
					height = bound01.size.y > height ? bound01.size.y : height;
					if(text.preferredHeight >= temp.y)
					{
						temp.y = text.preferredHeight+5;
					}

					trans.sizeDelta = temp;
				}
				
			}

			RectTransform transAll = transform.GetComponent<RectTransform>(); 
			Bounds bound = RectTransformUtility.CalculateRelativeRectTransformBounds(transAll);
			Vector2 temp1 = transAll.sizeDelta;

			// CalculateRelativeRectTransformBounds spans this node and its children, so the final
			// height follows the content's full extent with itemSize as the floor: bounds of 60
			// with itemSize 100 give 100.
			if(bound.size.y < itemSize)
			{
				temp1.y = itemSize;
			}
			else
			{
				temp1.y = bound.size.y;
			}
			transAll.sizeDelta = temp1;
		}
	}

}
