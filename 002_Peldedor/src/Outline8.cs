/*
 * Shifts each character of a sibling Text right by a growing spacing, restarting after each
 * newline, then calls ApplyShadow eight times with effectDistance scaled by every x, y pair in
 * -1..1 except 0,0, so the effect is drawn in eight directions.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Collections.Generic;

/// <summary>
/// Outline that applies the shadow in all eight directions around the text, with optional extra spacing between characters.
/// </summary>
[AddComponentMenu("UI/Effects/Outline8")]
[RequireComponent(typeof(Graphic))]
public class Outline8 : ModifiedShadow
{
	public float _textSpacing;
	Text txtComponent;

	public override void ModifyVertices(List<UIVertex> verts)
	{
		if(txtComponent == null)
		{
			txtComponent = GetComponent<Text>();
		}

		if(txtComponent == null)
		{
			return;
		}

		// 文本内容.
		string str = txtComponent.text;
		
		if (!IsActive())
			return;
		
		// 当前有多少个顶点信息.
		int count = verts.Count;
		UIVertex vertex = new UIVertex();
		// idx counts vertices from 6, so idx/6 is 1 for the first character of a line and 2 for
		// the next; with spacing 2 the second character moves 4 units.
		int idx = 6;
		for (int i = 6; i < count; ++i)
		{
			int ix = (i)/6;//一个字符6个顶点计算，包括边距顶点信息.
			if(ix > str.Length-1)
			{
				continue;
			}

			string t = str.Substring(ix-1, 1); 
			if(t=="\n")
			{
				idx = 6;
			}
			else
			{
				vertex = verts[i];
				vertex.position += new Vector3(_textSpacing * (idx/6), 0);
				verts[i] = vertex;
				idx++;
			}
		}

		int neededCpacity = count * 9;
		if (verts.Capacity < neededCpacity) 
			verts.Capacity = neededCpacity;
		
		int start = 0;
		int end = verts.Count;
		for (int x = -1; x <= 1; x++)
		{       
			for (int y = -1; y <= 1; y++)
			{
				if (x == 0 && y == 0) {
					continue;
				}
				// Each pass covers the next block of the original count: with 24 vertices the
				// ranges are 0–24, 24–48 and so on.
				int iNextStart = start + end;
				ApplyShadow(verts, effectColor, start, iNextStart, effectDistance.x * x, effectDistance.y * y);
				start = iNextStart;
			}
		}       
	}
}
