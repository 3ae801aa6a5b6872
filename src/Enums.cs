namespace Nettention.Proud
{
	/// <summary>
	/// Values are implicit and follow declaration order, so adding or removing a member shifts
	/// every later code. The Reserved entries hold their slots so that later codes keep their
	/// values. New codes belong at the end.
	/// </summary>
	public enum ErrorType
	{
		ErrorType_Ok,
		ErrorType_Unexpected,
		ErrorType_AlreadyConnected,
		ErrorType_TCPConnectFailure,
		ErrorType_InvalidSessionKey,
		ErrorType_EncryptFail,
		ErrorType_DecryptFail,
		ErrorType_ConnectServerTimeout,
		ErrorType_ProtocolVersionMismatch,
		ErrorType_InvalidLicense,
		ErrorType_NotifyServerDeniedConnection,
		ErrorType_Reserved01,
		ErrorType_DisconnectFromRemote,
		ErrorType_DisconnectFromLocal,
		ErrorType_Reserved02,
		ErrorType_UnknownAddrPort,
		ErrorType_Reserved03,
		ErrorType_ServerPortListenFailure,
		ErrorType_AlreadyExists,
		ErrorType_PermissionDenied,
		ErrorType_BadSessionGuid,
		ErrorType_InvalidCredential,
		ErrorType_InvalidHeroName,
		ErrorType_Reserved06,
		ErrorType_Reserved07,
		ErrorType_Reserved08,
		ErrorType_UnitTestFailed,
		ErrorType_P2PUdpFailed,
		ErrorType_ReliableUdpFailed,
		ErrorType_ServerUdpFailed,
		ErrorType_NoP2PGroupRelation,
		ErrorType_ExceptionFromUserFunction,
		ErrorType_UserRequested,
		ErrorType_InvalidPacketFormat,
		ErrorType_TooLargeMessageDetected,
		ErrorType_Reserved09,
		ErrorType_ValueNotExist,
		ErrorType_TimeOut,
		ErrorType_LoadedDataNotFound,
		ErrorType_SendQueueIsHeavy,
		ErrorType_TooSlowHeartbeatWarning,
		ErrorType_CompressFail,
		ErrorType_LocalSocketCreationFailed,
		/// <summary>
		/// This member lacks the ErrorType_ prefix, but its value still comes from its position,
		/// like the others.
		/// </summary>
		Error_NoneAvailableInPortPool,
		ErrorType_InvalidPortPool,
		ErrorType_InvalidHostID,
		ErrorType_MessageOverload,
		ErrorType_DatabaseAccessFailed,
		ErrorType_OutOfMemory,
		ErrorType_AutoConnectionRecoveryFailed,
		ErrorType_NotImplementedRmi,
	};


	public enum GrowPolicy
 {
   GrowPolicy_Normal = 0,
   GrowPolicy_HighSpeed = 1,
   GrowPolicy_LowMemory = 2
 };

	public enum HackType
 {
   HackType_None,
   HackType_SpeedHack,
   HackType_PacketRig,
 };


 public enum HostID
 {
   HostID_None = 0,					// invalid host id
   HostID_Server = 1,			// host id of server
   /// <summary>
   /// The first value after the reserved IDs above.
   /// </summary>
   HostID_Last = 2,
 };
 
 public enum HostIDGenerationPolicy
 {
   /// <summary>
   /// Numbering starts at 1, so default(HostIDGenerationPolicy), which is 0, is not a named member.
   /// </summary>
   HostIDGenerationPolicy_Recycle = 1,
   HostIDGenerationPolicy_NoRecycle = 2,		// is rarely needed. may decrease performance.
 };
  
  
 public enum HostType
 {
   HostType_Server,
   HostType_Peer,
   HostType_All,
 };


	public enum ExceptionType
 {
   /// <summary>
   /// Being 0, this is also what an unset field of this type holds.
   /// </summary>
   ExceptionType_None, // set to 0 for ease use
   ExceptionType_String,
   ExceptionType_Std,
   ExceptionType_ComError,
   ExceptionType_Void,
   ExceptionType_ErrorInfo,
   ExceptionType_Unhandled,
   ExceptionType_Clr
 };
 
 
 public enum FallbackMethod
 {
   FallbackMethod_None,
   FallbackMethod_PeersUdpToTcp,
   FallbackMethod_ServerUdpToTcp,
   FallbackMethod_CloseUdpSocket,
 };
 
 public enum FastEncryptLevel
 {
   FastEncryptLevel_Low = 512,					// weaker, faster
   FastEncryptLevel_Middle = 1024,
   FastEncryptLevel_High = 2048,					// stronger, slower
 };
 

 // priority
 public enum MessagePriority
 {
   MessagePriority_Ring0 = 0,	// for critical cases
   MessagePriority_Ring1 = 1,
   MessagePriority_High = 2,
   MessagePriority_Medium = 3,
   MessagePriority_Low = 4,
   MessagePriority_Ring99 = 5,	// for debugging: RMI TPS property is not decreased at midst.
   /// <summary>
   /// Equals the number of real priority levels (0 to 5), so it can size per-priority arrays. Lower
   /// numbers are treated as more urgent, per the comments above.
   /// </summary>
   MessagePriority_LAST = 6,
 };

 // message level
 public enum MessageReliability
 {
   MessageReliability_Unreliable = 0, 	// UDP messaging
   MessageReliability_Reliable = 1, 	// TCP messaging or TCPlike UDP messaging
   /// <summary>
   /// Equals the number of reliability kinds, so it can size per-reliability arrays.
   /// </summary>
   MessageReliability_LAST = 2,
 };
 
 public enum LogCategory
 {
   LogCategory_System = 0,
   LogCategory_Tcp = 1,
   LogCategory_Udp = 2,
   LogCategory_P2P = 3
 };
 
 /// <summary>
 /// Enumerates the relation operators for the value.
 /// </summary> 
 public enum ValueCompareType
 {
   ValueCompareType_GreaterEqual, 
   ValueCompareType_Greater, 
   ValueCompareType_LessEqual, 
   ValueCompareType_Less, 
   ValueCompareType_Equal, 
   ValueCompareType_NotEqual, 
 };
 
 /// <summary>
 /// Enumerates the arihmetic operators for the value.
 /// </summary> 
 public enum ValueOperType
 {
   ValueOperType_Plus, 
   ValueOperType_Minus, 
   ValueOperType_Multiply, 
   ValueOperType_Division, 
 };
 
 
/// <summary>
 /// Enumerates the thread model for the S2C(server to client) proxy.
 /// </summary> 
 public enum ThreadModel
 {
   /// <summary>
   /// Numbering starts at 1, so an unset field of this type (0) matches no model.
   /// </summary>
   ThreadModel_SingleThreaded = 1, 
   
   /// <summary>
	 /// Is faster than single-threaded model on multi-core or multi-processor environment.
	 /// </summary> 
   ThreadModel_MultiThreaded = 2, 
   
   /// <summary>
	 /// This library will call RmiThreadPool object you assigned, on NetPeer::FrameMove 
	 /// or the call to FrameMove that is accessed indirectly. 
	 /// </summary>
   ThreadModel_UseExternalThreadPool = 3, 
 };
 
 /// <summary>
 /// Holds the same numbers as GrowPolicy. If one changes, the other must change to match, or casts
 /// between them go wrong.
 /// </summary>
 public enum eGrowPolicy
 {
 
 Normal = 0,
  HighSpeed = 1,
 LowMemory = 2,
 };

 public enum RmiID
 {
   RmiID_None = 0,	
   /// <summary>
   /// Fits in 16 bits. Any ID stored or sent as a ushort must stay at or below this.
   /// </summary>
   RmiID_Last = 65535,			/* trim (ushort max) */
 };
 
 internal enum TestSplitter
 {
  Splitter = 254
 }

 public enum EncryptMode
 {
   EncryptMode_None = 0,
   EncryptMode_Secure = 1,
   /// <summary>
   /// Its strength is set by FastEncryptLevel.
   /// </summary>
   EncryptMode_Fast = 2,
 };

 public enum CompressMode
 {
   CompressMode_None = 0,
   CompressMode_Compressed = 1,
 };

 public enum ConnectionState
 {
   ConnectionState_Disconnected = 0,
   ConnectionState_Connecting = 1,
   ConnectionState_Connected = 2,
   ConnectionState_Disconnecting = 3,
 };

 public enum DirectP2PStartCondition
 {
   /// <summary>
   /// Direct P2P is tried when a message first needs it.
   /// </summary>
   DirectP2PStartCondition_Jit = 0,
   DirectP2PStartCondition_Always = 1,
 };
}
