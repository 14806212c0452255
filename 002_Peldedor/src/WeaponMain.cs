/*
 * Records blade-trail samples from a named animated object and plays them back through
 * WeaponAnimManager, driven by an immediate-mode GUI. The record dialog's confirm button calls
 * AnimObjectLoadAndPlay, which resolves the Animation and the bound nodes and opens the output
 * file. While the clip plays, Update samples each node's position and up vector in its configured
 * time windows, then writes all samples once when the clip stops. Every GUI field round-trips
 * through daoguang_config_data, which is read from and saved to DaoGuangConfig.txt under the
 * Editor folder. isRecording switches Update between sampling and optional looped playback.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;

/// <summary>
/// 刀光录制编辑工具
/// </summary>
public class WeaponMain : MonoBehaviour {
    private GameObject animGO;
    private Animation animObj = null;
    private string animName = string.Empty;
    /// <summary>
    /// fs and sw are open only between the start of a recording in AnimObjectLoadAndPlay and the
    /// clip's end in Update; sw being null means nothing is waiting to be written.
    /// </summary>
    private FileStream fs;
    private StreamWriter sw;
    /// <summary>
    /// Kept as text and parsed on each use; it sets the clip speed when the object is first
    /// resolved and scales how fast m_current_time advances.
    /// </summary>
    private string animRecordSpeed = "1.0";

    private bool is_anim_record = false;
    private bool is_anim_load = false;
    private bool is_anim_repeat = false;

    /// <summary>
    /// m_current_time counts recording time in seconds scaled by animRecordSpeed and is compared
    /// against fractions of m_total_time, the clip length.
    /// </summary>
    private float m_current_time = 0;
    private float m_total_time = 0;

    //1133_1094@1058_1019
    //start_f_t(绑定点1的起始帧@绑定点2的起始帧@绑定点3的起始帧)
    private string start_f_t = "0";//刀光开始帧时间
    //1200_1175@1175_1150
    //end_f_t(绑定点1的结束帧@绑定点2的结束帧@绑定点3的结束帧)
    private string end_f_t = "1";//刀光结束帧时间
    //wj_1026_right_hand01
    //node_list_str(绑定点1_绑定点2_绑定点3)
    private string node_list_str = string.Empty;//节点列表
    private string play_path = string.Empty;

    /// <summary>
    /// objlist holds the bound nodes in node_list_str order, so index i pairs with the i-th '@'
    /// group of start_f_t and end_f_t; animList collects each node's samples in recording order.
    /// </summary>
    private List<GameObject> objlist = new List<GameObject>();
    private Dictionary<GameObject, List<NodeAnimInfo>> animList = new Dictionary<GameObject, List<NodeAnimInfo>>();

    /// <summary>
    /// Starts true, so a load without recording still reaches Update's write branch, which returns
    /// at once because sw is null.
    /// </summary>
    private bool isRecording = true;

    /// <summary>
    /// fpsmode 0 targets 1000 fps and 1 targets 20, toggled by the top-right button.
    /// </summary>
    int fpsmode = 0;
    string anim_playSpeedStr = "1.0";

    /// <summary>
    /// Backing store for every text field; the keys used are animPlaySpeed, animName,
    /// animRecordSpeed, node_list_str, start_f_t, end_f_t and play_path.
    /// </summary>
    private Dictionary<string, string> daoguang_config_data = new Dictionary<string, string>();

    void Start() {
        // -1 leaves the platform default until the fps button sets a target; frame rate decides
        // sample density, since each window adds at most one sample per frame.
        Application.targetFrameRate = -1;
        GetConfigData(Application.dataPath + "/Editor");
    }

    void GetConfigData(string path) {
        path += "/DaoGuangConfig.txt";

        FileInfo f = new FileInfo(path);
        if (f.Exists) {
            StreamReader sr = new StreamReader(path);
            while (!sr.EndOfStream) {
                string str = sr.ReadLine();
                int index = str.IndexOf("@");
                string key = str.Substring(0, index);
                string value = str.Substring(index + 1, str.Length - index - 1);
                daoguang_config_data[key] = value;
            }
            sr.Close();
        } 
    }

    /// <summary>
    /// Rewrites the whole file from the dictionary, one key@value line per entry; called by both
    /// confirm buttons and the play button.
    /// </summary>
    void SaveConfigData(string path) {
        path += "/DaoGuangConfig.txt";
        FileInfo f = new FileInfo(path);
        if (f.Exists) {
            f.Delete();
        }
        StreamWriter sw = new StreamWriter(path);
        foreach (var pair in daoguang_config_data) {
            string str = pair.Key + "@" + pair.Value;
            sw.WriteLine(str);
        }
        sw.Close();
    }

    void Awake() {
    }

    void Update() {
        // Outside recording, Update only restarts the effect and the clip when looping is on and
        // the clip has stopped, so each loop lasts one clip length at the play speed.
        if (animObj == null|| isRecording == false) {
            if (animObj != null && is_anim_repeat) {
                if (animObj.isPlaying == false) {
                    WeaponAnimManager.GetInstance().PlayAnim(GameObject.Find(animName), "testAnim", float.Parse(anim_playSpeedStr));
                    animObj.Stop();
                    animObj[animObj.clip.name].speed = float.Parse(anim_playSpeedStr);
                    animObj.Play();
                }
            }
            return;
        }
        if (animObj.isPlaying) {
            // Advances at the same rate that was set as the clip speed from this field, so it
            // follows the clip's progress while the field is unchanged.
            m_current_time += Time.deltaTime * float.Parse(animRecordSpeed);
            int objCount = objlist.Count;
            // Both strings hold fractions of the clip length: '@' separates nodes, '_' separates
            // one node's windows, and each start pairs with the end at the same position.
            string[] f_start_array = start_f_t.Split('@');//检测是百分比
            string[] f_end_array = end_f_t.Split('@');

            for (int i = 0; i < objCount; ++i) {
                string[] start_time_arr = f_start_array[i].Split('_');
                string[] end_time_arr = f_end_array[i].Split('_');
                int length = start_time_arr.Length;
                for (int j = 0; j < length; ++j) {
                    float start_time = float.Parse(start_time_arr[j]);
                    float end_time = float.Parse(end_time_arr[j]);
                    // Example: clip length 2 s, start "0.2_0.6", end "0.4_0.8" records in 0.4–0.8
                    // s and 1.2–1.6 s; overlapping windows each add a sample in the same frame.
                    if (m_current_time >= m_total_time * start_time && m_current_time <= m_total_time * end_time) {
                        Vector3 up = objlist[i].transform.up;
                        Vector3 pos = objlist[i].transform.position;
                        NodeAnimInfo ni = new NodeAnimInfo();
                        ni.pos = pos;
                        ni.up = up;
                        // Stamps the sample with the clip state's own time rather than
                        // m_current_time.
                        ni.start_time = animObj[animObj.clip.name].time;
                        // Fixed at 0.15 s, the same value as WeaponParam's default lifetime.
                        ni.life_time = 0.15f;
                        ni.total_life_time = 0.15f;
                        // A node gets a key only on its first sample, so a node never inside a
                        // window is left out of the file and of the node count written below.
                        if (!animList.ContainsKey(objlist[i])) {
                            animList[objlist[i]] = new List<NodeAnimInfo>();
                        }
                        animList[objlist[i]].Add(ni);
                    }
                }
            }
        } else {//动画播放完成了
            // sw is null after the first write or when no recording was started, so each
            // recording's file is written once.
            if (sw == null)
                return;
            // File layout: node count, then for each node its name and sample count followed by
            // three lines per sample.
            sw.WriteLine(animList.Count.ToString());
            foreach (var pair in animList) {
                int length = pair.Value.Count;
                sw.WriteLine(pair.Key.name);//节点名字
                sw.WriteLine(length.ToString());//该节点个数
                for (int i = 0; i < length; ++i) {
                    sw.WriteLine(pair.Value[i].start_time.ToString());//开始时间
                    sw.WriteLine(pair.Value[i].pos.x + "," + pair.Value[i].pos.y + "," + pair.Value[i].pos.z);//位置
                    sw.WriteLine(pair.Value[i].up.x + "," + pair.Value[i].up.y + "," + pair.Value[i].up.z);//朝向
                }
            }
            sw.Close();
            sw = null;
            fs.Close();
            fs = null;
            // Reloads the file just written, named relative to StreamingAssets, under the key
            // testAnim that PlayAnim uses; setting isRecording false then hands Update to
            // playback.
            WeaponAnimManager.GetInstance().LoadWeaponAnimData("/wl/1.dat", "testAnim");
            isRecording = false;
        }
    }

    /// <summary>
    /// Resolves animName's Animation and the bound nodes only on the first call; later calls keep
    /// that object and node list and just restart the clip. With isPlay true it also begins a new
    /// recording; with false, as the load dialog uses it, it only resolves.
    /// </summary>
    void AnimObjectLoadAndPlay(bool isPlay) {
        if (animObj == null) {//新建
            animGO = GameObject.Find(animName);
            animObj = animGO.GetComponentInChildren<Animation>();
            animObj[animObj.clip.name].speed = float.Parse(animRecordSpeed);
            // Clip length in seconds at normal speed, the base for the fractional windows.
            m_total_time = animObj[animObj.clip.name].length;
            m_current_time = 0;
            // For example "a_b" finds nodes a and b and adds them in that order, so objlist[i]
            // lines up with the i-th '@' group.
            string[] arr = node_list_str.Split('_');
            for (int i = 0; i < arr.Length; ++i) {
                objlist.Add(GameObject.Find(arr[i]));
            }
            if (isPlay)
                animObj.Play();
        } else {
            if (isPlay) {
                animObj.Stop();
                animObj.Play();
            }
        }

        if (isPlay) {
            // Each recording starts its timer and samples afresh, replaces the output file and
            // reopens the writer that Update closes when the clip ends (a writer still open from
            // an unfinished recording is closed first).
            if (sw != null)
                sw.Close();
            string path = Application.dataPath;
            FileInfo f = new FileInfo(path + "/StreamingAssets/" + "wl/1.dat");
            if (f.Exists) {
                f.Delete();
            }
            fs = new FileStream(path + "/StreamingAssets/" + "wl/1.dat", FileMode.Create, FileAccess.Write);
            sw = new StreamWriter(fs);
            m_current_time = 0;
            animList.Clear();
            isRecording = true;
        }
    }


    void OnGUI() {
        //编辑按钮
        Vector2 scale = new Vector2(Screen.width / 1022.0f, Screen.height / 639.0f);
        if (GUI.Button(new Rect(0 * scale.x, 0 * scale.y, 120 * scale.x, 50 * scale.y), "动画录制")) {
            is_anim_record = !is_anim_record;
            is_anim_load = false;
        }
        if (GUI.Button(new Rect(0 * scale.x, 50 * scale.y, 120 * scale.x, 50 * scale.y), "动画文件加载")) {
            is_anim_load = !is_anim_load;
            is_anim_record = false;
        }
        // Does nothing until a record or load has resolved animObj.
        if (GUI.Button(new Rect(0 * scale.x, 100 * scale.y, 120 * scale.x, 50 * scale.y), "播放效果") && animObj != null) {
            // Saves the config, starts the effect and clip at the play speed, and turns recording
            // off so Update stops sampling.
            SaveConfigData(Application.dataPath + "/Editor");
            WeaponAnimManager.GetInstance().PlayAnim(GameObject.Find(animName), "testAnim", float.Parse(anim_playSpeedStr));
            animObj.Stop();
            animObj[animObj.clip.name].speed = float.Parse(anim_playSpeedStr);
            animObj.Play();
            isRecording = false;
        }
        if (GUI.Button(new Rect(Screen.width - 100 * scale.x, 0 * scale.x, 100 * scale.x, 50 * scale.y), fpsmode == 0 ? "不限帧" : "低帧模式")) {
            if (fpsmode == 0) {
                fpsmode = 1;
            } else {
                fpsmode = 0;
            }
            Application.targetFrameRate = fpsmode == 0 ? 1000 : 20;
        }
        //播放速度
        GUI.skin.label.normal.textColor = new Color(0, 0, 0);
        GUI.Label(new Rect(1 * scale.x, 151 * scale.y, 120 * scale.x, 50 * scale.y), "播放速度");
        GUI.skin.label.normal.textColor = new Color(255, 255, 255);
        GUI.Label(new Rect(0 * scale.x, 150 * scale.y, 120 * scale.x, 50 * scale.y), "播放速度");
        // Each frame the field is reloaded from the dictionary, edited and written back, so the
        // dictionary holds the live value that SaveConfigData persists.
        if (daoguang_config_data.ContainsKey("animPlaySpeed")) {
            anim_playSpeedStr = daoguang_config_data["animPlaySpeed"];
        }
        anim_playSpeedStr = GUI.TextField(new Rect(70 * scale.x, 150 * scale.y, 50 * scale.x, 20 * scale.y), anim_playSpeedStr);
        daoguang_config_data["animPlaySpeed"] = anim_playSpeedStr;
        // Text that does not parse, such as "1.a", becomes "0.0" in both the field and the
        // dictionary, so later float.Parse calls on the play speed get a number.
        try {
            float f = float.Parse(anim_playSpeedStr);
        } catch (System.Exception e) {
            daoguang_config_data["animPlaySpeed"] = anim_playSpeedStr = "0.0";
        }
        is_anim_repeat = GUI.Toggle(new Rect(0 * scale.x, 200 * scale.y, 120 * scale.x, 50 * scale.y), is_anim_repeat, "是否循环");
        if (is_anim_record) {
            int winWidth = Screen.width;
            int winHeight = Screen.height;
            int width = (int)(350 * scale.x);
            int height = (int)(400 * scale.y);
            // Centres a 350×400 reference-unit dialog on the screen.
            GUI.BeginGroup(new Rect((winWidth - width) / 2, (winHeight - height) / 2, width, height));
            GUI.Box(new Rect(0 * scale.x, 0 * scale.y, width, height), "动画录制");

            GUI.Label(new Rect(30 * scale.x, 40 * scale.y, 100 * scale.x, 20 * scale.y), "物件名称:");
            if (daoguang_config_data.ContainsKey("animName")) {
                animName = daoguang_config_data["animName"];
            }
            animName = GUI.TextField(new Rect(110 * scale.x, 40 * scale.y, 200 * scale.x, 20 * scale.y), animName);
            daoguang_config_data["animName"] = animName;

            GUI.Label(new Rect(30 * scale.x, 60 * scale.y, 100 * scale.x, 20 * scale.y), "动画采样速度");
            if (daoguang_config_data.ContainsKey("animRecordSpeed")) {
                animRecordSpeed = daoguang_config_data["animRecordSpeed"];
            }
            animRecordSpeed = GUI.TextField(new Rect(110 * scale.x, 60 * scale.y, 200 * scale.x, 20 * scale.y), animRecordSpeed);
            daoguang_config_data["animRecordSpeed"] = animRecordSpeed;

            GUI.Label(new Rect(30 * scale.x, 80 * scale.y, 100 * scale.x, 20 * scale.y), "绑定节点列表");
            if (daoguang_config_data.ContainsKey("node_list_str")) {
                node_list_str = daoguang_config_data["node_list_str"];
            }
            node_list_str = GUI.TextField(new Rect(110 * scale.x, 80 * scale.y, 200 * scale.x, 20 * scale.y), node_list_str);
            daoguang_config_data["node_list_str"] = node_list_str;

            GUI.Label(new Rect(15 * scale.x, 100 * scale.y, 100 * scale.x, 20 * scale.y), "刀光起始帧时间");
            if (daoguang_config_data.ContainsKey("start_f_t")) {
                start_f_t = daoguang_config_data["start_f_t"];
            }
            start_f_t = GUI.TextField(new Rect(110 * scale.x, 100 * scale.y, 200 * scale.x, 20 * scale.y), start_f_t);
            daoguang_config_data["start_f_t"] = start_f_t;

            GUI.Label(new Rect(15 * scale.x, 120 * scale.y, 100 * scale.x, 20 * scale.y), "刀光终止帧时间");
            if (daoguang_config_data.ContainsKey("end_f_t")) {
                end_f_t = daoguang_config_data["end_f_t"];
            }
            end_f_t = GUI.TextField(new Rect(110 * scale.x, 120 * scale.y, 200 * scale.x, 20 * scale.y), end_f_t);
            daoguang_config_data["end_f_t"] = end_f_t;

            // Confirm saves the config, closes the dialog and starts recording; the two buttons
            // sit at x 25 and 225 reference units, symmetric about the centre.
            if (GUI.Button(new Rect((350 * scale.x - 100 * scale.x) / 2 - 100 * scale.x, 400 * scale.y - 40 * scale.y, 100 * scale.x, 30 * scale.y), "确定")) {//关闭窗口
                is_anim_record = false;
                SaveConfigData(Application.dataPath + "/Editor");
                AnimObjectLoadAndPlay(true);
            }
            if (GUI.Button(new Rect((350 * scale.x - 100 * scale.x) / 2 + 100 * scale.x, 400 * scale.y - 40 * scale.y, 100 * scale.x, 30 * scale.y), "关闭")) {//关闭窗口
                is_anim_record = false;
            }
            GUI.EndGroup();
        }

        if (is_anim_load) {
            int winWidth = Screen.width;
            int winHeight = Screen.height;
            int width = (int)(350 * scale.x);
            int height = (int)(400 * scale.y);
            GUI.BeginGroup(new Rect((winWidth - width) / 2, (winHeight - height) / 2, width, height));
            GUI.Box(new Rect(0 * scale.x, 0 * scale.y, width, height), "动画文件加载");
            GUI.Label(new Rect(30 * scale.x, 40 * scale.y, 100 * scale.x, 20 * scale.y), "物件名称:");
            if (daoguang_config_data.ContainsKey("animName")) {
                animName = daoguang_config_data["animName"];
            }
            animName = GUI.TextField(new Rect(110 * scale.x, 40 * scale.y, 200 * scale.x, 20 * scale.y), animName);
            daoguang_config_data["animName"] = animName;

            GUI.Label(new Rect(30 * scale.x, 60 * scale.y, 100 * scale.x, 20 * scale.y), "加载路径:");
            if (daoguang_config_data.ContainsKey("play_path")) {
                play_path = daoguang_config_data["play_path"];
            }
            play_path = GUI.TextField(new Rect(110 * scale.x, 60 * scale.y, 200 * scale.x, 20 * scale.y), play_path);
            daoguang_config_data["play_path"] = play_path;

            if (GUI.Button(new Rect((width - 100 * scale.x) / 2 - 100 * scale.x, height - 40 * scale.y, 100 * scale.x, 30 * scale.y), "确定")) {//关闭窗口
                SaveConfigData(Application.dataPath + "/Editor");
                is_anim_load = false;
                // Resolves the object without playing or recording, then loads the chosen file
                // under testAnim so the play button can show it.
                AnimObjectLoadAndPlay(false);
                WeaponAnimManager.GetInstance().LoadWeaponAnimData(play_path, "testAnim");
            }
            if (GUI.Button(new Rect((width - 100 * scale.x) / 2 + 100 * scale.x, height - 40 * scale.y, 100 * scale.x, 30 * scale.y), "关闭")) {//关闭窗口
                is_anim_load = false;
            }
            GUI.EndGroup();
        }
    }
}
