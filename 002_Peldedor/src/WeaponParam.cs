/*
 * Holds inspector-set blade-trail display values: material, noise width limited to 0–5, trail
 * height, lifetime and start and end colours.
 */
using UnityEngine;

/// <summary>
/// 刀光显示参数
/// </summary>
public class WeaponParam : MonoBehaviour {
    public Material mat;

    [Range(0, 5.0f)]
    [SerializeField]
    public float NoiseWidth = 0;
    //刀光Trail的高度
    public float height = 1f;
    //刀光Trail的生命周期
    public float lifetime = 0.15f;
    //刀光Trail的起始颜色
    public Color startColor = Color.white;
    //刀光Trail的终止颜色
    public Color endColor = Color.white;
}
