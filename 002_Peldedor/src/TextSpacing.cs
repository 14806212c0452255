/*
 * Applies the same per-character spacing as Outline8, but through the VertexHelper: it reads the
 * triangle stream and writes the shifted positions back into the quad vertices.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Effects/TextSpacing")]
public class TextSpacing : BaseMeshEffect {
	public float _textSpacing;
	Text txtComponent;

	public override void ModifyMesh(VertexHelper vh)
	{
		if(txtComponent == null)
		{
			txtComponent = GetComponent<Text>();
		}

		if(txtComponent == null)
		{
			return;
		}

		if (!IsActive() || vh.currentVertCount == 0)
			return;

		// 文本内容.
		string str = txtComponent.text;

		List<UIVertex> verts = new List<UIVertex>();
		vh.GetUIVertexStream(verts);
		int count = vh.currentIndexCount;

		UIVertex vertex = new UIVertex();
		int idx = 6;
		for (int i = 6; i < count; ++i)
		{
			// 添加间距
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
				// Each six-vertex stream group repeats the quad corners as 0,1,2,2,3,0, so stream
				// positions 0–2 map to corners 0–2 and position 4 maps to corner 3; positions 3
				// and 5 are duplicates.
				if(i%6 <= 2)
				{
					vh.SetUIVertex(vertex, i/6*4+i%6);
				}

				if(i%6 == 4)
				{
					vh.SetUIVertex(vertex, i/6*4+i%6-1);
				}
				idx++;
			}
		}
	}


}
