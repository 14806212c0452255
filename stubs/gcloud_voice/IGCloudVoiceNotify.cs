// Stand-in for the GCloudVoice SDK's notification handler delegates (gcloud_voice.IGCloudVoiceNotify) and the codes they carry.
namespace gcloud_voice
{
    /// <summary>
    /// Declares no values in this stub, unlike the SDK's named event codes, and nothing here raises
    /// OnEvent.
    /// </summary>
    public enum GCloudVoiceEvent { }

    public abstract partial class IGCloudVoiceNotify
    {
        public delegate void JoinRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
        public delegate void MemberVoiceHandler(int[] members, int count);
        public delegate void RoomMemberVoiceHandler(string roomName, int member, int status);
        public delegate void ChangeRoleCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID, int role);
        public delegate void StatusUpdateHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
        public delegate void QuitRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
        public delegate void RoomMemberChangedCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memid, string openID);
        public delegate void ApplyMessageKeyCompleteHandler(GCloudVoiceCompleteCode code);
        public delegate void UploadReccordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
        public delegate void DownloadRecordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
        public delegate void PlayRecordFilCompleteHandler(GCloudVoiceCompleteCode code, string filepath);
        public delegate void SpeechToTextHandler(GCloudVoiceCompleteCode code, string fileID, string result);
        public delegate void StreamSpeechToTextHandler(GCloudVoiceCompleteCode code, int error, string result, string voicePath);
        public delegate void EventUpdateHandler(GCloudVoiceEvent code, string info);
        public delegate void MuteSwitchResultHandler(int result);
        public delegate void ReportPlayerHandler(GCloudVoiceCompleteCode nCode, string strInfo);
        public delegate void SaveRecFileIndexHandler(GCloudVoiceCompleteCode code, string fileid, int fileindex);
        public delegate void SpeechTranslateHandler(GCloudVoiceCompleteCode nCode, string srcText, string targetText, string targetFileID, int srcFileDuration);
    }
}
