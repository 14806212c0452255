using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Blade-trail samples recorded by WeaponMain: loads them by key and replays them on an object.
/// </summary>
public class WeaponAnimManager {
    static WeaponAnimManager instance;

    // key -> node name -> samples in time order
    Dictionary<string, Dictionary<string, List<NodeAnimInfo>>> anims = new Dictionary<string, Dictionary<string, List<NodeAnimInfo>>>();

    public static WeaponAnimManager GetInstance() {
        if (instance == null)
            instance = new WeaponAnimManager();
        return instance;
    }

    /// <summary>
    /// Reads the file WeaponMain writes (path under StreamingAssets): node count, then per node its
    /// name and sample count, then per sample its time, position "x,y,z" and up "x,y,z".
    /// </summary>
    public void LoadWeaponAnimData(string path, string key) {
        string[] lines = File.ReadAllLines(Application.streamingAssetsPath + path);
        int n = 0;
        var nodes = new Dictionary<string, List<NodeAnimInfo>>();
        int nodeCount = int.Parse(lines[n++]);
        for (int i = 0; i < nodeCount; i++) {
            string name = lines[n++];
            int count = int.Parse(lines[n++]);
            var list = new List<NodeAnimInfo>();
            for (int j = 0; j < count; j++) {
                NodeAnimInfo ni = new NodeAnimInfo();
                ni.start_time = float.Parse(lines[n++]);
                ni.pos = ParseVector(lines[n++]);
                ni.up = ParseVector(lines[n++]);
                list.Add(ni);
            }
            nodes[name] = list;
        }
        anims[key] = nodes;
    }

    static Vector3 ParseVector(string s) {
        string[] p = s.Split(',');
        return new Vector3(float.Parse(p[0]), float.Parse(p[1]), float.Parse(p[2]));
    }

    /// <summary>
    /// Replays the samples of key on go from clip time 0 at the given speed: each sample shows when
    /// its time is reached and lives for the trail lifetime of go's WeaponParam (0.15 s without one).
    /// </summary>
    public void PlayAnim(GameObject go, string key, float speed) {
        Dictionary<string, List<NodeAnimInfo>> nodes;
        if (go == null || !anims.TryGetValue(key, out nodes))
            return;
        WeaponParam param = go.GetComponentInChildren<WeaponParam>();
        WeaponAnimPlayer player = go.GetComponent<WeaponAnimPlayer>();
        if (player == null)
            player = go.AddComponent<WeaponAnimPlayer>();
        player.Begin(nodes, speed, param != null ? param.lifetime : 0.15f);
    }
}

/// <summary>
/// Replays loaded samples over frames; live holds the samples shown now, per node name.
/// </summary>
public class WeaponAnimPlayer : MonoBehaviour {
    public Dictionary<string, List<NodeAnimInfo>> live = new Dictionary<string, List<NodeAnimInfo>>();

    Dictionary<string, List<NodeAnimInfo>> samples;
    Dictionary<string, int> next = new Dictionary<string, int>();
    float speed;
    float lifetime;
    float time;

    public void Begin(Dictionary<string, List<NodeAnimInfo>> samples, float speed, float lifetime) {
        this.samples = samples;
        this.speed = speed;
        this.lifetime = lifetime;
        time = 0;
        live.Clear();
        next.Clear();
    }

    void Update() {
        if (samples == null)
            return;
        float dt = Time.deltaTime * speed;
        time += dt;
        foreach (var pair in samples) {
            List<NodeAnimInfo> shown;
            if (!live.TryGetValue(pair.Key, out shown))
                live[pair.Key] = shown = new List<NodeAnimInfo>();
            // Ages the shown samples first, then shows those whose time has come.
            for (int i = shown.Count - 1; i >= 0; i--) {
                shown[i].life_time -= dt;
                if (shown[i].life_time <= 0)
                    shown.RemoveAt(i);
            }
            int k;
            next.TryGetValue(pair.Key, out k);
            for (; k < pair.Value.Count && pair.Value[k].start_time <= time; k++) {
                NodeAnimInfo s = pair.Value[k];
                shown.Add(new NodeAnimInfo { pos = s.pos, up = s.up, start_time = s.start_time, life_time = lifetime, total_life_time = lifetime });
            }
            next[pair.Key] = k;
        }
    }
}
