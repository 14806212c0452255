using UnityEngine;

/// <summary>
/// 读取文本表后，自动进行文本替换
/// 主要用于多语言
/// </summary>
[DisallowMultipleComponent]
public class UILanguage : MonoBehaviour
{
    /// <summary>
    /// 文本的key,如果为空，则使用这个对象的text替换过去
    /// </summary>
    public string TextID = string.Empty;

    /// <summary>
    /// Start does nothing. TextID is only held as serialized data on this component.
    /// </summary>
    void Start()
    {

    }
}
