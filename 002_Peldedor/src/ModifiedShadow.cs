using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A Shadow whose subclasses edit the whole vertex stream: ModifyMesh hands the stream to
/// ModifyVertices and writes the edited list back.
/// </summary>
public class ModifiedShadow : Shadow
{
	public override void ModifyMesh(VertexHelper vh)
	{
		if (!IsActive())
			return;

		List<UIVertex> list = new List<UIVertex>();
		vh.GetUIVertexStream(list);
		ModifyVertices(list);
		vh.Clear();
		vh.AddUIVertexTriangleStream(list);
	}

	public virtual void ModifyVertices(List<UIVertex> verts)
	{
	}
}
