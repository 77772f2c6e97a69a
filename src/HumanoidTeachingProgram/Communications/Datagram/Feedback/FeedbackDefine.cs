namespace HumanoidTeachingProgram.Communications.Datagram.Feedback
{
    /// <summary>
    /// Identifiers for RequestFeedbackControllerInfo: Id selects the information (sent as the TAG
    /// of command 133) and the nested enum of the same name selects the item (sent as the body
    /// byte, and echoed back as the index of the 0x85 reply).
    /// </summary>
    public class FeedbackDefine
    {
        public enum Id
        {
            MainControllerVersion = 133,
        }

        /// <summary>
        /// One version character per request; the value is the index into MainForm.FwVersion.
        /// </summary>
        public enum MainControllerVersion
        {
            MajorVersion = 0,
            MinorVersion = 1,
            RevisionVersion = 2,
        }
    }
}
