// Stand-in for the UnityEngine engine API: asset bundles in a plain text format, their async requests, Resources.LoadAsync/UnloadUnusedAssets.
//
// A path "<package>!<entry>", with <package> the Android package at Application.dataPath (a zip), is the
// engine's form for a file inside the package: LoadFromFile reads that entry (Application.ReadFile).
//
// Asset bundle format (the stand-in's own; no project file parses bundles). A bundle file is
// UTF-8 text, one entry a line; blank lines and lines starting with '#' are skipped:
//   asset <name>                 the bundle holds an asset <name>. LoadAsset(name, type) matches the
//                                name ignoring case and gives an asset object of the asked type named
//                                <name> (a GameObject when no type, Object or GameObject is asked),
//                                the same object for the same name and type.
//   scene <path>                 a streamed scene bundle: GetAllScenePaths lists each <path>.
//   depends <bundle> <dep>...    manifest lines: <bundle> depends directly on each <dep>.
// The manifest bundle (the file "assetbundle") holds "asset AssetBundleManifest" and the depends
// lines; loaded as AssetBundleManifest, GetAllDependencies(bundle) gives the direct and indirect
// dependencies. An async request is done from the next frame on (Engine.Frame).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ionic.Zip;

namespace UnityEngine
{
    public partial class AsyncOperation : YieldInstruction
    {
        readonly int m_Frame = Time.frameCount;
        public bool isDone { get { return Time.frameCount > m_Frame; } }
        internal override bool IsWaiting() { return !isDone; }
    }

    public partial class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;
        public AssetBundle assetBundle { get { return m_Bundle; } }
    }

    public partial class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset { get { return m_Asset; } }
    }

    public partial class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset { get { return m_Asset; } }
    }

    public partial class AssetBundle : Object
    {
        readonly List<string> m_Assets = new List<string>();
        readonly List<string> m_Scenes = new List<string>();
        readonly Dictionary<string, List<string>> m_Depends = new Dictionary<string, List<string>>();
        readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>();
        bool m_Unloaded;

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            var ab = new AssetBundle();
            foreach (string raw in Encoding.UTF8.GetString(binary).Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (w[0] == "asset" && w.Length > 1) ab.m_Assets.Add(line.Substring(5).Trim());
                else if (w[0] == "scene" && w.Length > 1) ab.m_Scenes.Add(line.Substring(5).Trim());
                else if (w[0] == "depends" && w.Length > 1) ab.m_Depends[w[1]] = new List<string>(w).GetRange(2, w.Length - 2);
            }
            return ab;
        }

        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary)
        {
            return new AssetBundleCreateRequest { m_Bundle = LoadFromMemory(binary) };
        }

        /// <summary>The bundle in the file (or package entry) at path; null when there is none.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            byte[] binary = Application.ReadFile(path);
            if (binary == null)
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            return LoadFromMemory(binary);
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            return new AssetBundleCreateRequest { m_Bundle = LoadFromFile(path) };
        }

        public bool isStreamedSceneAssetBundle { get { return m_Scenes.Count > 0; } }
        public string[] GetAllScenePaths() { return m_Scenes.ToArray(); }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public Object LoadAsset(string name, Type type)
        {
            if (m_Unloaded || isStreamedSceneAssetBundle || name == null) return null;
            string found = m_Assets.Find(a => string.Equals(a, name, StringComparison.OrdinalIgnoreCase));
            if (found == null) return null;
            if (type == null) type = typeof(Object);
            string key = type.FullName + ":" + found;
            Object o;
            if (m_Loaded.TryGetValue(key, out o)) return o;
            if (type.IsAssignableFrom(typeof(GameObject))) o = new GameObject(found, true);
            else if (type == typeof(AssetBundleManifest)) o = new AssetBundleManifest(m_Depends);
            else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                o = (Object)Activator.CreateInstance(type);
            if (o != null)
            {
                o.name = found;
                m_Loaded[key] = o;
            }
            return o;
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            return new AssetBundleRequest { m_Asset = LoadAsset(name, type) };
        }

        // The bundle loads nothing more; the project only calls Unload(false), which keeps the
        // assets already loaded.
        public void Unload(bool unloadAllLoadedObjects)
        {
            m_Unloaded = true;
        }
    }

    public partial class AssetBundleManifest : Object
    {
        readonly Dictionary<string, List<string>> m_Depends;
        internal AssetBundleManifest(Dictionary<string, List<string>> depends) { m_Depends = depends; }

        public string[] GetAllDependencies(string assetBundleName)
        {
            var all = new List<string>();
            var todo = new Stack<string>();
            todo.Push(assetBundleName);
            while (todo.Count > 0)
            {
                List<string> direct;
                if (!m_Depends.TryGetValue(todo.Pop(), out direct)) continue;
                foreach (string d in direct)
                    if (d != assetBundleName && !all.Contains(d)) { all.Add(d); todo.Push(d); }
            }
            return all.ToArray();
        }
    }

    public static partial class Application
    {
        /// <summary>The file at path, or the entry of "&lt;package&gt;!&lt;entry&gt;" in the package; null when there is none.</summary>
        internal static byte[] ReadFile(string path)
        {
            if (!path.StartsWith(dataPath + "!")) return File.Exists(path) ? File.ReadAllBytes(path) : null;
            if (!File.Exists(dataPath)) return null;
            using (ZipFile package = ZipFile.Read(dataPath))
            {
                ZipEntry e = package[path.Substring(dataPath.Length + 1)];
                if (e == null) return null;
                MemoryStream ms = new MemoryStream();
                e.Extract(ms);
                return ms.ToArray();
            }
        }
    }

    public static partial class Resources
    {
        public static ResourceRequest LoadAsync(string path)
        {
            return new ResourceRequest { m_Asset = Load(path, typeof(Object)) };
        }

        // Nothing is held that no one uses: the stand-in keeps no native memory.
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }
}
