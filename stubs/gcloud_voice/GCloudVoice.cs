// Stand-in for the GCloudVoice SDK (gcloud_voice): a local voice engine that answers success codes, keeps its settings and raises completions on Poll.
using System;
using System.Collections.Generic;
using System.IO;
#pragma warning disable CS0067 // events the stand-in never raises (the SDK raises them from its own service)

namespace gcloud_voice
{
    public enum GCloudVoiceErr
    {
        GCLOUD_VOICE_SUCC = 0,
        GCLOUD_VOICE_PARAM_NULL = 0x1001, GCLOUD_VOICE_NEED_SETAPPINFO, GCLOUD_VOICE_INIT_ERR, GCLOUD_VOICE_RECORDING_ERR,
        GCLOUD_VOICE_POLL_BUFF_ERR, GCLOUD_VOICE_MODE_STATE_ERR, GCLOUD_VOICE_PARAM_INVALID, GCLOUD_VOICE_OPENFILE_ERR,
        GCLOUD_VOICE_NEED_INIT, GCLOUD_VOICE_ENGINE_ERR, GCLOUD_VOICE_POLL_MSG_PARSE_ERR, GCLOUD_VOICE_POLL_MSG_NO,
        GCLOUD_VOICE_REALTIME_STATE_ERR = 0x2001, GCLOUD_VOICE_JOIN_ERR, GCLOUD_VOICE_QUIT_ROOMNAME_ERR,
        GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR, GCLOUD_VOICE_CREATE_ROOM_ERR, GCLOUD_VOICE_NO_ROOM, GCLOUD_VOICE_QUIT_ROOM_ERR,
        GCLOUD_VOICE_ALREADY_IN_THE_ROOM,
        GCLOUD_VOICE_AUTHKEY_ERR = 0x3001, GCLOUD_VOICE_PATH_ACCESS_ERR, GCLOUD_VOICE_PERMISSION_MIC_ERR,
        GCLOUD_VOICE_NEED_AUTHKEY, GCLOUD_VOICE_UPLOAD_ERR, GCLOUD_VOICE_HTTP_BUSY, GCLOUD_VOICE_DOWNLOAD_ERR,
        GCLOUD_VOICE_SPEAKER_ERR, GCLOUD_VOICE_TVE_PLAYSOUND_ERR, GCLOUD_VOICE_AUTHING, GCLOUD_VOICE_LIMIT,
        GCLOUD_VOICE_INTERNAL_TVE_ERR = 0x5001, GCLOUD_VOICE_INTERNAL_VISIT_ERR, GCLOUD_VOICE_INTERNAL_USED,
        GCLOUD_VOICE_BADSERVER = 0x6001,
        GCLOUD_VOICE_STTING = 0x7001,
        GCLOUD_VOICE_CHANGE_ROLE = 0x8001, GCLOUD_VOICE_CHANGING_ROLE, GCLOUD_VOICE_NOT_IN_ROOM,
        GCLOUD_VOICE_COORDINATE = 0x9001, GCLOUD_VOICE_SMALL_ROOMNAME, GCLOUD_VOICE_COORDINATE_ROOMNAME_ERROR,
        GCLOUD_VOICE_SAVEDATA_DOWNLOADING = 0xA001, GCLOUD_VOICE_SAVEDATA_INDEXNOTFOUND,
    }

    public enum GCloudVoiceMode { Unknown = -1, RealTime = 0, Messages, Translation, RSTT, HIGHQUALITY }

    public enum GCloudVoiceRole { ANCHOR = 1, AUDIENCE = 2 }

    public enum GCloudVoiceCompleteCode
    {
        GV_ON_JOINROOM_SUCC = 1, GV_ON_JOINROOM_TIMEOUT, GV_ON_JOINROOM_SVR_ERR, GV_ON_JOINROOM_UNKNOWN, GV_ON_NET_ERR,
        GV_ON_QUITROOM_SUCC, GV_ON_MESSAGE_KEY_APPLIED_SUCC, GV_ON_MESSAGE_KEY_APPLIED_TIMEOUT,
        GV_ON_MESSAGE_KEY_APPLIED_SVR_ERR, GV_ON_MESSAGE_KEY_APPLIED_UNKNOWN, GV_ON_UPLOAD_RECORD_DONE,
        GV_ON_UPLOAD_RECORD_ERROR, GV_ON_DOWNLOAD_RECORD_DONE, GV_ON_DOWNLOAD_RECORD_ERROR, GV_ON_STT_SUCC,
        GV_ON_STT_TIMEOUT, GV_ON_STT_APIERR, GV_ON_RSTT_SUCC, GV_ON_RSTT_TIMEOUT, GV_ON_RSTT_APIERR, GV_ON_PLAYFILE_DONE,
        GV_ON_ROOM_OFFLINE, GV_ON_UNKNOWN, GV_ON_ROLE_SUCC, GV_ON_ROLE_TIMEOUT, GV_ON_ROLE_MAX_AHCHOR,
        GV_ON_ROLE_NO_CHANGE, GV_ON_ROLE_SVR_ERROR, GV_ON_RSTT_RETRY, GV_ON_REPORT_SUCC, GV_ON_TRANSLATE_SUCC,
    }

    public enum SoundEffects { GVSE_REVB_CHURCH = 0, GVSE_REVB_THEATER, GVSE_HELL, GVSE_ROBOT_1, GVSE_MALE_TO_FEMALE, GVSE_FEMALE_TO_MALE, GVSE_DRUNK, GVSE_PAPI_JIANG, GVSE_SQUIRREL, GVSE_NO_EFFECT }

    public enum SpeechLanguageType { SPEECH_LANGUAGE_ZH = 0, SPEECH_LANGUAGE_EN, SPEECH_LANGUAGE_JA, SPEECH_LANGUAGE_KO }

    public enum SpeechTranslateType { SPEECH_TRANSLATE_STST = 0, SPEECH_TRANSLATE_STT, SPEECH_TRANSLATE_STTS, SPEECH_TRANSLATE_TTS }

    public partial class RoomMembers
    {
        public int memberId;
        public int micStatus;
    }

    /// <summary>The SDK's notifications (handler delegates in IGCloudVoiceNotify.cs). Completions queued by the engine are raised on Poll.</summary>
    public abstract partial class IGCloudVoiceNotify
    {
        public event JoinRoomCompleteHandler OnJoinRoomComplete;
        public event MemberVoiceHandler OnMemberVoice;
        public event RoomMemberVoiceHandler OnRoomMemberVoice;
        public event ChangeRoleCompleteHandler OnRoleChangeComplete;
        public event StatusUpdateHandler OnStatusUpdate;
        public event QuitRoomCompleteHandler OnQuitRoomComplete;
        public event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        public event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        public event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        public event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        public event SpeechToTextHandler OnSpeechToText;
        public event StreamSpeechToTextHandler OnStreamSpeechToText;
        public event EventUpdateHandler OnEvent;
        public event MuteSwitchResultHandler OnMuteSwitchState;
        public event ReportPlayerHandler OnReportPlayer;
        public event SaveRecFileIndexHandler OnSaveRecFileIndex;
        public event RoomMemberChangedCompleteHandler OnRoomMemberInfo;
        public event SpeechTranslateHandler OnSpeechTranslate;

        readonly Queue<Action> pending = new Queue<Action>();

        // Completions wait here until Poll, as the SDK delivers them from its poll.
        protected void Joined(string room, int id) { pending.Enqueue(() => OnJoinRoomComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC, room, id)); }
        protected void Left(string room, int id) { pending.Enqueue(() => OnQuitRoomComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_QUITROOM_SUCC, room, id)); }
        protected void KeyApplied() { pending.Enqueue(() => OnApplyMessageKeyComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC)); }
        protected void Uploaded(string path, string id) { pending.Enqueue(() => OnUploadReccordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE, path, id)); }
        protected void Downloaded(string path, string id) { pending.Enqueue(() => OnDownloadRecordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE, path, id)); }
        protected void Played(string path) { pending.Enqueue(() => OnPlayRecordFilComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE, path)); }
        protected void Converted(string id) { pending.Enqueue(() => OnSpeechToText?.Invoke(GCloudVoiceCompleteCode.GV_ON_STT_SUCC, id, "")); }
        protected void Reported(string info) { pending.Enqueue(() => OnReportPlayer?.Invoke(GCloudVoiceCompleteCode.GV_ON_REPORT_SUCC, info)); }
        protected void Translated(string text) { pending.Enqueue(() => OnSpeechTranslate?.Invoke(GCloudVoiceCompleteCode.GV_ON_TRANSLATE_SUCC, text, text, "", 0)); }

        /// <summary>Raises the queued completions; returns GCLOUD_VOICE_POLL_MSG_NO when there were none.</summary>
        protected int RaisePending()
        {
            if (pending.Count == 0) return (int)GCloudVoiceErr.GCLOUD_VOICE_POLL_MSG_NO;
            while (pending.Count > 0) pending.Dequeue()();
            return (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC;
        }
    }

    /// <summary>The SDK's extension calls. Setters keep their values, rooms joined are tracked, uploaded files are kept by their id.</summary>
    public partial class IGCloudVoiceExtension : IGCloudVoiceNotify
    {
        protected const int SUCC = (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC;
        public readonly Dictionary<string, bool[]> Rooms = new Dictionary<string, bool[]>(); // room -> {mic, speaker}
        public bool MultiRoom, SpeakerOn, NativeBGM, Reverb, DataFree, Log, CivilVoice, Saving;
        public int MicVolume = 100, SpeakerVolume = 100, BGMVolume = 100, BGMState, ReverbMode, BitRate, ReportBufferTime, RecSaveHours;
        public string BGMPath, ServerInfo;
        public SoundEffects Effect = SoundEffects.GVSE_NO_EFFECT;
        protected const int MemberId = 1;
        int files;
        readonly Dictionary<string, byte[]> uploaded = new Dictionary<string, byte[]>();

        /// <summary>
        /// Joins at once, with no token check, server or timeout, and queues the success completion
        /// for Poll. The SDK joins through its voice service, so its failure and timeout
        /// completions never come from here. The member id is always 1.
        /// </summary>
        int Join(string roomName)
        {
            if (string.IsNullOrEmpty(roomName)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID;
            if (Rooms.ContainsKey(roomName) || (Rooms.Count > 0 && !MultiRoom)) return (int)GCloudVoiceErr.GCLOUD_VOICE_ALREADY_IN_THE_ROOM;
            Rooms[roomName] = new bool[2];
            Joined(roomName, MemberId);
            return SUCC;
        }

        int RoomSwitch(string roomName, int which, bool enable)
        {
            if (!Rooms.TryGetValue(roomName ?? "", out bool[] s)) return (int)GCloudVoiceErr.GCLOUD_VOICE_NOT_IN_ROOM;
            s[which] = enable;
            return SUCC;
        }

        public int EnableMultiRoom(bool enable) { MultiRoom = enable; return SUCC; }
        public int EnableRoomMicrophone(string roomName, bool enable) { return RoomSwitch(roomName, 0, enable); }
        public int EnableRoomSpeaker(string roomName, bool enable) { return RoomSwitch(roomName, 1, enable); }
        public int SetBGMPath(string path) { BGMPath = path; return SUCC; }
        public int EnableNativeBGMPlay(bool enable) { NativeBGM = enable; return SUCC; }
        public int StartBGMPlay() { BGMState = 1; return SUCC; }
        public int SetBGMVol(int vol) { BGMVolume = vol; return SUCC; }
        public int PauseBGMPlay() { BGMState = 2; return SUCC; }
        public int ResumeBGMPlay() { BGMState = 1; return SUCC; }
        public int GetBGMPlayState() { return BGMState; }
        public int StopBGMPlay() { BGMState = 0; return SUCC; }
        public int JoinTeamRoom_Token(string roomName, string token, int timeout, int requestId) { return Join(roomName); }
        public int JoinNationalRoom_Token(string roomName, string token, int timeout, GCloudVoiceRole role, int requestId) { return Join(roomName); }
        public int JoinFMRoom(string roomName, int requestId) { return Join(roomName); }
        /// <summary>
        /// Applies no key: the success completion is queued whatever roomName is, where the SDK
        /// requests the key from its service.
        /// </summary>
        public int ApplyMessageKey_Token(string roomName, int timeout, int requestId) { KeyApplied(); return SUCC; }
        /// <summary>
        /// The queued completion carries an empty result, where the SDK delivers the recognized
        /// text.
        /// </summary>
        public int SpeechToText_Token(string roomName, string fileId, int timeout, int forceTo, int requestId) { Converted(fileId); return SUCC; }
        public int EnableSpeakerOn(bool enable) { SpeakerOn = enable; return SUCC; }
        public int SetMicVolume(int vol) { MicVolume = vol; return SUCC; }
        public int SetSpeakerVolume(int vol) { SpeakerVolume = vol; return SUCC; }
        // Nothing is captured here: the microphone level is silence.
        public int GetMicLevel() { return 0; }
        public int GetMicLevel(bool fromHardware) { return 0; }
        /// <summary>
        /// Returns the stored volume setting, not a measured output level as the SDK does.
        /// </summary>
        public int GetSpeakerLevel() { return SpeakerVolume; }
        // No call here opens the microphone or the speaker: both report closed.
        public int GetMicState() { return 0; }
        public int GetSpeakerState() { return 0; }
        public int TestMic() { return SUCC; }
        public int IsSpeaking() { return 0; }
        public void EnableBluetoothSCO(bool enable) { }
        public int getAudioDeviceConnectionState() { return 0; }
        public int CheckDeviceMuteState() { return 0; }
        public int GetMuteResult() { return 0; }
        public int SetVoiceEffects(SoundEffects eff) { Effect = eff; return SUCC; }
        public int EnableReverb(bool enable) { Reverb = enable; return SUCC; }
        public int SetReverbMode(int iMode) { ReverbMode = iMode; return SUCC; }
        public int GetVoiceIdentify() { return 0; }
        public int GetHwState() { return 0; }
        public int SetServerInfo(string ip) { ServerInfo = ip; return SUCC; }
        public int SetBitRate(int bitrate) { BitRate = bitrate; return SUCC; }
        public int SetDataFree(bool isFree) { DataFree = isFree; return SUCC; }
        public int EnableLog(bool bEnable) { Log = bEnable; return SUCC; }
        public int SetAudience(int[] anchors, string roomName) { return Rooms.ContainsKey(roomName ?? "") ? SUCC : (int)GCloudVoiceErr.GCLOUD_VOICE_NOT_IN_ROOM; }
        public int ForbidMemberVoice(int memberID, bool enable, string roomName) { return Rooms.ContainsKey(roomName ?? "") ? SUCC : (int)GCloudVoiceErr.GCLOUD_VOICE_NOT_IN_ROOM; }

        /// <summary>
        /// Keeps the file's bytes in memory under ids counted per engine instead of sending them to
        /// the SDK's service: the first upload is file1 and the next file2. highQuality and
        /// requestId are ignored.
        /// </summary>
        public int UploadRecordedFile(string recordFileParam, int requestId, bool highQuality)
        {
            if (!File.Exists(recordFileParam)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR;
            string id = "file" + (++files);
            uploaded[id] = File.ReadAllBytes(recordFileParam);
            Uploaded(recordFileParam, id);
            return SUCC;
        }

        /// <summary>Writes the file uploaded under fileID at thirdFile.</summary>
        public int DownloadRecordedFile(string fileID, string thirdFile, int requestId, bool highQuality)
        {
            // Only ids uploaded through this same engine are found. Any other id, or null, gives
            // PARAM_INVALID and queues no completion.
            if (!uploaded.TryGetValue(fileID ?? "", out byte[] data)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID;
            File.WriteAllBytes(thirdFile, data);
            Downloaded(thirdFile, fileID);
            return SUCC;
        }

        public int GetFileParam(string fileParam, int[] intParam, float[] floatParam) { return SUCC; }
        public int SetReportBufferTime(int _seconds) { ReportBufferTime = _seconds; return SUCC; }
        public int SetReportedPlayerInfo(string[] openIDs, int[] roles, int size) { return SUCC; }
        public int ReportPlayer(string[] openID, int reason, string text) { Reported(text); return SUCC; }

        /// <summary>Fills outRoomMembers with this member in each room joined; returns how many it wrote.</summary>
        public int GetRoomMembers(string roomName, RoomMembers[] outRoomMembers, int memberCount)
        {
            if (!Rooms.TryGetValue(roomName ?? "", out bool[] s)) return 0;
            if (outRoomMembers == null || outRoomMembers.Length == 0 || memberCount < 1) return 0;
            outRoomMembers[0] = new RoomMembers { memberId = MemberId, micStatus = s[0] ? 1 : 0 };
            return 1;
        }

        /// <summary>
        /// Translates nothing: the completion's source and target text are both the input text,
        /// with no file id and zero duration.
        /// </summary>
        public int SpeechTranslate(string beTranslatedText, SpeechLanguageType beTranslatedLanguage, SpeechLanguageType targetLanguage, SpeechTranslateType speechTranslateType, int requestID) { Translated(beTranslatedText); return SUCC; }
        public IntPtr GetExtensionPluginContext() { return IntPtr.Zero; }
        public int invoke(uint uiItem, uint uiCmd, uint uiReq, uint[] data) { return SUCC; }
        public int StartSaveVoice() { Saving = true; return SUCC; }
        public int StopSaveVoice() { Saving = false; return SUCC; }
        public int SetRecSaveTs(int nHour) { RecSaveHours = nHour; return SUCC; }
        public int SetPlayFileIndex(string openID, int playTime) { return SUCC; }
        public int StartPlaySaveVoiceTs(int nHour) { return SUCC; }
        public int StopPlaySaveVoice() { return SUCC; }
        public int DelAllSaveVoiceFile(string openID, int playtime) { return SUCC; }
        public int EnableCivilVoice(bool bEnableCivilVoice) { CivilVoice = bEnableCivilVoice; return SUCC; }
    }

    /// <summary>The engine: rooms are left, messages recorded and played here; Poll raises the queued completions.</summary>
    public partial class IGCloudVoice : IGCloudVoiceExtension
    {
        string recording;

        public int Poll() { return RaisePending(); }

        public int QuitRoom(string roomName, int msTimeout)
        {
            if (!Rooms.Remove(roomName ?? "")) return (int)GCloudVoiceErr.GCLOUD_VOICE_NOT_IN_ROOM;
            Left(roomName, MemberId);
            return SUCC;
        }

        public int StartRecording(string filePath) { recording = filePath; return SUCC; }

        // No microphone here: what is recorded is silence, an empty file.
        public int StopRecording()
        {
            if (recording == null) return (int)GCloudVoiceErr.GCLOUD_VOICE_RECORDING_ERR;
            File.WriteAllBytes(recording, new byte[0]);
            recording = null;
            return SUCC;
        }

        public int PlayRecordedFile(string filePath)
        {
            // Plays no sound. An existing file only queues the play-done completion.
            if (!File.Exists(filePath)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR;
            Played(filePath);
            return SUCC;
        }
    }

    public static class GCloudVoice
    {
        static IGCloudVoice engine;

        /// <summary>The one engine of the process, as the SDK hands it out.</summary>
        public static IGCloudVoice GetEngine() { return engine ?? (engine = new IGCloudVoice()); }
    }
}
