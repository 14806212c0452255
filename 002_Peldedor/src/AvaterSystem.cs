/*
 * Attaches part GameObjects to named bones of a character's SkinnedMeshRenderer and detaches them
 * again, tracking which parts are attached. The constructor must run with a root that holds the
 * renderer, since AddPart looks up bones through it. AddPartFromFile reads saved attachment
 * records, resolves each part through the supplied map and passes it to AddPart. RemovePart only
 * detaches parts that AddPart recorded.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Text;

using System;

/// <summary>
/// 这个类是用来实现换装功能，所有更换服装，挂件的功能都可以通过这个类来实现
/// </summary>

public class AvaterSystem
{
    /// <summary>
    /// Its bones array gives the attachment points; stays null when the root is null.
    /// </summary>
    SkinnedMeshRenderer skinmesh;

    /// <summary>
    /// Holds each attached part at most once.
    /// </summary>
    private List<GameObject> bind_object_list;
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="rootNode">带有SkinnedMeshRenderer的角色节点</param>
    public AvaterSystem(GameObject rootNode)
    {
        // Returning here leaves both fields unset, so AddPart then returns at once.
        if (rootNode == null)
        {
            return;
        }
        skinmesh = rootNode.GetComponent<SkinnedMeshRenderer>();
        bind_object_list = new List<GameObject>();
    }

    /// <summary>
    /// 这个函数用来读取之前保存的换装结果，并重新挂载各个部件
    /// </summary>
    /// <param name="filepath">参数1：保存的换装结果路径</param>
    /// <param name="BindObjectMap">参数2:游戏物体与部件绑定的map</param>
    public void AddPartFromFile(string filepath, Dictionary<string, GameObject> BindObjectMap)
    {
        FileStream fs = File.OpenRead(filepath);
        byte[] bytes = new byte[fs.Length];
        fs.Read(bytes, 0, bytes.Length);
        string result = Encoding.Default.GetString(bytes);
        fs.Close();
        string[] lines = result.Split('\n');
        // Each line reads bone|mapKey|x,y,z|x,y,z,w. The last split element is skipped, so the
        // file must end with '\n': "Head|hat|0,1,0|0,0,0,1\n" splits into two elements and only
        // the first is parsed.
        for (int i = 0, len = lines.Length - 1; i < len; i++)
        {
            string[] tags = lines[i].Split('|');
            string[] offset = tags[2].Split(',');
            string[] rotate = tags[3].Split(',');
            // An absent key throws KeyNotFoundException.
            GameObject part = BindObjectMap[tags[1]];
            // Unity's bool conversion is false for null or destroyed objects.
            if (part)
            {
                AddPart(part, tags[0], new Vector3(float.Parse(offset[0]), float.Parse(offset[1]), float.Parse(offset[2])),
                    new Quaternion(float.Parse(rotate[0]), float.Parse(rotate[1]), float.Parse(rotate[2]), float.Parse(rotate[3])));
            }
        }
    }

    /// <summary>
    /// 这个函数是为角色的模块的挂载
    /// </summary>
    /// <param name="part"> 阿凡达部件 </param>
    /// <param name="boneName"> part 挂在的骨骼节点 </param>
    /// <param name="offset"> part 相对于boneName位置的偏移值 </param>
    /// <param name="rotate"> part 相对于boneName旋转的偏移值 </param>
    public void AddPart(GameObject part, string boneName, Vector3 offset, Quaternion rotate)
    {
        if (skinmesh == null)
        {
            return;
        }
        // The first bone whose name matches exactly is used; with no match the part stays
        // unchanged and untracked.
        foreach (Transform bone in skinmesh.bones)
        {
            if (bone.name == boneName)
            {
                part.transform.parent = bone;
                part.transform.localPosition = offset;
                part.transform.localRotation = rotate;
                // Re-attaching a tracked part only moves it, without a second entry.
                var index = bind_object_list.FindIndex(s => s == part);
                if (index < 0)
                {
                    bind_object_list.Add(part);
                }
                return;
            }
        }
    }

    /// <summary>
    /// 移除部件
    /// </summary>
    /// <param name="part">part 待移除的部件 </param> 
    public void RemovePart(GameObject part)
    {
        var index = bind_object_list.FindIndex(s => s == part);
        if (index >= 0)
        {
            bind_object_list.RemoveAt(index);
            // Moves the part to the scene root.
            part.transform.parent = null;
        }
    }
     
}
