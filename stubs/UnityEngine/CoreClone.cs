// Stand-in for the UnityEngine engine API: Object.Instantiate's copy (hierarchy, components, serialized fields, references remapped into the clone).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class Engine
    {
        internal static Object Clone(Object original)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                // A non-GameObject here gets a memberwise copy, so its list, array and class
                // fields stay shared with the original, while Unity's Instantiate copies their
                // serialized data into the new object.
                Object copy = original.ShallowCopy();
                copy.m_Destroyed = false;
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>();
            var clones = new List<GameObject>();
            GameObject root = CloneTree(src, map, clones);
            foreach (var pair in map)
                if (pair.Key is Component c) CopyFields(c, (Component)pair.Value, map);
            root.name = src.name + "(Clone)";
            foreach (GameObject go in clones)
            {
                go.m_IsAsset = false;
                Register(go);
                foreach (Component c in go.m_Components) if (c is MonoBehaviour b) s_Behaviours.Add(b);
            }
            Refresh(root);
            return original is GameObject ? root : (Object)map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<object, object> map, List<GameObject> clones)
        {
            var go = new GameObject(src.name, true) { tag = src.tag, layer = src.layer };
            go.m_Active = src.m_Active;
            clones.Add(go);
            map[src] = go;
            Transform st = src.transform;
            Transform nt = (Transform)RawAdd(go, st.GetType());
            nt.m_LocalPosition = st.m_LocalPosition; nt.m_LocalRotation = st.m_LocalRotation; nt.m_LocalScale = st.m_LocalScale;
            map[st] = nt;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform) continue;
                Component nc = RawAdd(go, c.GetType());
                if (c is Behaviour b) ((Behaviour)nc).enabled = b.enabled;
                map[c] = nc;
            }
            foreach (Transform ch in st.m_Children)
            {
                GameObject cc = CloneTree(ch.gameObject, map, clones);
                cc.transform.m_Parent = nt;
                nt.m_Children.Add(cc.transform);
            }
            return go;
        }

        static bool IsEngineBase(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(Transform);
        }

        static readonly object Skip = new object();

        // Copies what the engine would serialize: public or [SerializeField] fields, not [NonSerialized].
        static void CopyFields(object src, object dst, Dictionary<object, object> map, int depth = 0)
        {
            for (Type t = src.GetType(); t != null && !IsEngineBase(t); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
                    object v = CopyValue(f.GetValue(src), map, depth);
                    if (v != Skip) f.SetValue(dst, v);
                }
        }

        static object CopyValue(object v, Dictionary<object, object> map, int depth)
        {
            if (v == null) return null;
            if (v is Object o) { object m; return map.TryGetValue(o, out m) ? m : o; }
            Type t = v.GetType();
            if (t.IsValueType || v is string) return v;
            if (depth > 6 || v is Delegate) return Skip;
            if (v is Array a)
            {
                var na = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) { object e = CopyValue(a.GetValue(i), map, depth + 1); na.SetValue(e == Skip ? null : e, i); }
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)v) { object x = CopyValue(e, map, depth + 1); nl.Add(x == Skip ? null : x); }
                return nl;
            }
            if (!t.IsSerializable || t.Assembly == typeof(object).Assembly) return Skip;
            object n = Activator.CreateInstance(t, true);
            CopyFields(v, n, map, depth + 1);
            return n;
        }
    }
}
