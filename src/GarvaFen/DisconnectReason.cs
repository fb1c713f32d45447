namespace GarvaFen
{
    /// <summary>
    /// Why a logged-in client connection ended (given to _AALBasicClient.Disconnect).
    /// </summary>
    public enum DisconnectReason
    {
        NONE,
        /// <summary> a frame announced an empty package </summary>
        DATA_EMPTY,
        /// <summary> reading from the socket failed </summary>
        READING_ERROR,
        /// <summary> the server closed the connection </summary>
        DISCONNECTED,
        /// <summary> writing to the socket failed </summary>
        SENDING_ERROR,
        /// <summary> a frame could not be read as a message (bad length or cut package) </summary>
        PROTOCOLREADING_ERROR,
    }
}
