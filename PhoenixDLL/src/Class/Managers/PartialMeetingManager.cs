namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// A meeting loaded by its id
    /// </summary>
    public class PartialMeetingManager : MeetingManager
    {
        public static new PartialMeetingManager Create(int idMeeting)
        {
            PartialMeetingManager m = new PartialMeetingManager();
            m.Load(idMeeting);
            return m;
        }
    }
}
