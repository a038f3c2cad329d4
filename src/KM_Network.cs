/*
 * Wraps Photon PUN for the game: public methods start connections, lobby and room actions, and RPC
 * calls, while PUN callbacks record each outcome in networkStatus. Callers poll that status
 * through GetNetworkStauts or IsNetworkStatusChanged. Only connection and room-creation failures
 * also raise connectionFailedEvent. A flag set on a random-join failure lets the next room join
 * report that the client had to create its own room. Awake attaches the PhotonView that
 * syncExecute sends every RPC through.
 */
using UnityEngine;
using System.Collections;



public class KM_Network : Photon.PunBehaviour
{
	/// <summary>
	/// Game-level RPC targets, translated to PhotonTargets by parseNetworkTarget.
	/// </summary>
	public enum NetworkTarget
	{
		All=0,
		MasterClientOnly=1,
	}

	const string appVersion = "1.0";

	/// <summary>
	/// Raised after networkStatus is set to a failure: a failed connect, a dropped connection or a
	/// failed room creation.
	/// </summary>
	public event System.Action connectionFailedEvent;
	public NetworkStauts networkStatus;
	/// <summary>
	/// Last status reported by IsNetworkStatusChanged, used to detect the next change.
	/// </summary>
	NetworkStauts preNetworkStatus;
	/// <summary>
	/// Room capacity passed to CreateRoom, where it is narrowed to a byte.
	/// </summary>
	public	int maxPlayers = JalveLioDefine.PVP_maxPlayers;

	// The exact server address where you host Photon Server application
	public string serverAddress = "192.168.0.111";

	//Indicate whether or not to join the random room (false need to create the room)
	bool isJoinRandomSuccess = true;
	#region Public function

	public void SetAutomaticallySyncScene(bool flag){

		PhotonNetwork.automaticallySyncScene = flag;
	}

	public bool isMasterClient(){
		return PhotonNetwork.isMasterClient;
	}
	public int getNetworkID(){
		return PhotonNetwork.player.ID;
	}



	public void SetPlayersName(string name){

		PhotonNetwork.playerName = name;
	}


	public int GetPlayersNum(){
		return PhotonNetwork.playerList.Length;
	}
	public NetworkStauts GetNetworkStauts(){
		return networkStatus;
	}
	//Whether connected to the network
	public bool IsConnectedServer(){
		// Offline mode counts as not connected even when PUN reports ready.
		return !PhotonNetwork.offlineMode && PhotonNetwork.connectedAndReady;
	}
	//Determine whether the state changes
	public bool IsNetworkStatusChanged(){
		
		// Each change is reported once: the first call after a change stores the new status and
		// returns true. Later calls return false until a callback sets a different value. A status
		// that changes and then changes back between two calls goes unreported.
		if(preNetworkStatus ==networkStatus){ 
			return false;
		}else{
			preNetworkStatus =networkStatus;
			return true;
		}
	}

	//To synchronize the scene
	public void SyncAllPlayersScenes(string scenceName){
		if(KM_NetDefine.__Debug__){
			Debug.Log ("syncAllPlayersScenes : "+scenceName);
		}
		// Only the master client loads the level; with automaticallySyncScene enabled in Awake,
		// PUN makes the other clients follow.
		if (!PhotonNetwork.isMasterClient)
			return;
		PhotonNetwork.LoadLevel(scenceName);
	}

	//Get the room list
	public RoomInfo[] GetRoomList(){
		if(PhotonNetwork.insideLobby ){
			return PhotonNetwork.GetRoomList();
		}else{
			return PhotonNetwork.GetRoomList();
		}
	}

	//room Information change callback
	public override void OnReceivedRoomListUpdate()
	{
		networkStatus = NetworkStauts.RoomInfoUpdated;
		if(KM_NetDefine.__Debug__){
			Debug.Log ("OnReceivedRoomListUpdate"  );
		}
	}

	//Network instantiate a prefab GameObject
	public GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation){

		//Instantiate the sprite
		return PhotonNetwork.Instantiate(prefabName, position, rotation, 0);

	}
	//Network destroy a GameObject
	public void Destroy(GameObject obj){

		PhotonNetwork.Destroy(obj);

	}
	//Connect the network
	public bool ConnectNetwork(NetworkMode mode){
		// networkStatus becomes ConnectedToSever only when the connect call succeeds. Offline mode
		// switches PUN offline, but StartMatch returns false for it, so no status is set.
		bool flag = StartMatch(mode);
		if(KM_NetDefine.__Debug__){
			Debug.Log ("ConnectNetwork : "+flag);
		}

		if (flag){
			networkStatus = NetworkStauts.ConnectedToSever;
		}
		return flag;
	}
	//Disconnect the network
	public void   DisonnectNetwork(){
		if(KM_NetDefine.__Debug__){
			Debug.Log ("ExitNetwork");
		}
		PhotonNetwork.Disconnect();
		// The status is set directly instead of by a callback, so pollers see DisconnectedToSever
		// at once.
		networkStatus= NetworkStauts.DisconnectedToSever;
	}

	//Join the room list
	//this action is for lobby and serch room ,it is managed by client
	public void JoinLobby(TypedLobby typedLobby){
		PhotonNetwork.JoinLobby(typedLobby) ;
	}

	public void JoinDefaultLobby(){
		PhotonNetwork.JoinLobby() ;
	}
	public void ExitLobby(string lobbyName,ExitGames.Client.Photon.Hashtable roomProps){
	}



	//Create a room

	public void CreateRoom(string roomName){
		if(KM_NetDefine.__Debug__){
			Debug.Log ("CreateRoom : "+roomName);
		}
		// The creator joins the room it creates, so OnJoinedRoom follows a successful creation.
		PhotonNetwork.CreateRoom(roomName, new RoomOptions() {MaxPlayers =(byte)maxPlayers }, null);
	}

	//Join the room
	public bool joinRoom(string roomName){
		if(KM_NetDefine.__Debug__){
			Debug.Log ("joinRoom : "+roomName);
		}
		// Clears any earlier random-join failure so that this join reports plain JoinedRoom.
		isJoinRandomSuccess = true;
		return PhotonNetwork.JoinRoom(roomName);
	}

	//Random join the room list
	public bool joinRandomRoom(){
		if(KM_NetDefine.__Debug__){
			Debug.Log ("joinRandomRoom(): ");
		}
		// Reset for the same reason as in joinRoom.
		isJoinRandomSuccess = true;
		return PhotonNetwork.JoinRandomRoom();
	}
	//Set room properties
	public void  setRoomProperties(ExitGames.Client.Photon.Hashtable roomProps){
		PhotonNetwork.room.SetCustomProperties (roomProps);
	}




	//Exit the current room
	public void  LeftRoom(){
		if(KM_NetDefine.__Debug__){
			Debug.Log ("ExitRoom(): ");
		}
		PhotonNetwork.LeaveRoom();
	}

	#endregion




	#region Private function
	PhotonTargets parseNetworkTarget(NetworkTarget target){

		// Undefined target values fall back to PhotonTargets.All. All maps to AllViaServer, so the
		// sender also receives the call through the server, like everyone else.
		PhotonTargets  photonTarget = PhotonTargets.All;
		switch (target) {
		case NetworkTarget.All:
			photonTarget = PhotonTargets.AllViaServer;
			break;
		case NetworkTarget.MasterClientOnly:
			photonTarget = PhotonTargets.MasterClient;
			break;
		default:
			break;
		}
		return photonTarget;

	}
	/**
	 *  @FunctionName, perform a call on the network
	 *  @NetworkTarget ,Network synchronous target
	 *  @SyncParameters ,Synchronization function parameter list
	 */
	public void syncExecute(string functionName, NetworkTarget target , params  byte[] syncParameters){
		PhotonTargets  photonTarget = parseNetworkTarget (target);

		// A single value is sent as a scalar and any other count as the whole array, so the
		// receiving RPC gets either shape. A serialized payload longer than one byte always
		// travels as a byte array.
		if(syncParameters.Length==1){
			byte  pra = syncParameters [0];
			photonView.RPC (functionName, photonTarget,pra);
		}else{
			photonView.RPC (functionName, photonTarget,syncParameters);
		}
	}


	/// <summary>
	/// Same scalar-or-array rule for int values.
	/// </summary>
	public void syncExecute(string functionName, NetworkTarget target , params  int[] syncParameters){
		PhotonTargets  photonTarget = parseNetworkTarget (target);

		if(syncParameters.Length==1){
			int  pra = syncParameters [0];
			photonView.RPC (functionName, photonTarget,pra);
		}else{
			photonView.RPC (functionName, photonTarget,syncParameters);
		}
	}

	/// <summary>
	/// Same scalar-or-array rule for float values.
	/// </summary>
	public void syncExecute(string functionName, NetworkTarget target , params  float[] syncParameters){
		PhotonTargets  photonTarget = parseNetworkTarget (target);

		if(syncParameters.Length==1){
			float  pra = syncParameters [0];
			photonView.RPC (functionName, photonTarget,pra);
		}else{
			photonView.RPC (functionName, photonTarget,syncParameters);
		}
	}



	// To START OF   unity callback
	void Awake()
	{
		networkStatus = NetworkStauts.None;	
		if(KM_NetDefine.__Debug__){
		Debug.Log ("network awake");
		}
		// The view is created at runtime with a fixed id, so each client's instance shares that id
		// and RPCs sent through photonView reach the matching component.
		PhotonView photonView = gameObject.AddComponent<PhotonView> ();
		photonView.viewID = 999;

		SetAutomaticallySyncScene (true);//自动同步场景scene
		SetPlayersName ("player.guest");
	}

	/// <summary>
	/// LAN connects straight to a master server at serverAddress, while Online picks the best cloud
	/// region.
	/// </summary>
	bool StartMatch(NetworkMode mode)
	{
		bool flag = false;
		switch (mode) {
		case NetworkMode.Online:
			PhotonNetwork.PhotonServerSettings.HostType = ServerSettings.HostingOption.BestRegion;
			flag = PhotonNetwork.ConnectToBestCloudServer(appVersion);
			break;
		case NetworkMode.LAN:
			flag = PhotonNetwork.ConnectToMaster( serverAddress, 5055, PhotonNetwork.PhotonServerSettings.AppID, appVersion);
			break;
		case NetworkMode.Offline:
			PhotonNetwork.offlineMode = true;
			break;
		default:
			break;

		}

		return flag;
	}


	//refered as the connection callback
	public override void OnFailedToConnectToPhoton(DisconnectCause cause)
	{
		networkStatus = NetworkStauts.DisconnectedToSever;
		if (connectionFailedEvent != null) 
		{
			connectionFailedEvent();
		}

		if(KM_NetDefine.__Debug__){
			Debug.Log ("OnFailedToConnectToPhoton(DisconnectCause cause)");
		}

	}

	//refered as the connection callback
	public override void OnConnectionFail(DisconnectCause cause)
	{
		networkStatus = NetworkStauts.DisconnectedToSever;
		if (connectionFailedEvent != null) 
			connectionFailedEvent();
		if(KM_NetDefine.__Debug__){
			Debug.Log ("OnConnectionFail(DisconnectCause cause)");
		}

	}

	public override void OnConnectedToMaster()
	{
		networkStatus = NetworkStauts.ConnectedToMaster;
		if(KM_NetDefine.__Debug__){
			Debug.Log ("OnConnectedToMaster()");
		}	
	}

	//refered  as OnPhotonRandomJoinFail callback
	public override void OnPhotonRandomJoinFailed (object[] codeAndMsg)
	{

		networkStatus = NetworkStauts.RandomJoinFailed;
		// The failure is remembered so that the next OnJoinedRoom, after the caller creates its
		// own room, reports JoinedRoomButCreateRoom.
		isJoinRandomSuccess = false;

		if(KM_NetDefine.__Debug__){
			Debug.Log ("Photon did not find any matches on the Master Client we are connected to. Creating our own room... (ignore the warning above).");
		}

	}

	//refered as OnPhotonCreateRoomFailed connection callback
	public override void OnPhotonCreateRoomFailed (object[] codeAndMsg)
	{
		networkStatus = NetworkStauts.CreateRoomFailed;
		if (connectionFailedEvent != null) 
			connectionFailedEvent();
		if(KM_NetDefine.__Debug__){
			Debug.Log ("OnPhotonCreateRoomFailed(object[] codeAndMsg)");
		}
	}


	//refered as OnCreatedRoom connection callback
	public override void OnCreatedRoom()
	{
		networkStatus = NetworkStauts.CreateRoomSuccess;
		if(KM_NetDefine.__Debug__){
			Debug.Log ("OnCreatedRoom()");
		}
	}

	//refered as OnJoinedLobby  connection callback
	public override void OnJoinedLobby()
	{
		networkStatus = NetworkStauts.JoinedLobby;
		if(KM_NetDefine.__Debug__){
			Debug.Log ("OnJoinedLobby()");
		}
	}

	//refered as OnJoinedRoom  connection callback
	public override void OnJoinedRoom()
	{
		// JoinedRoom becomes JoinedRoomButCreateRoom when the last random join failed. CreateRoom
		// does not reset the flag; only joinRoom and joinRandomRoom do.
		networkStatus = NetworkStauts.JoinedRoom;
		if (!isJoinRandomSuccess) {
			networkStatus = NetworkStauts.JoinedRoomButCreateRoom;
		}
		if(KM_NetDefine.__Debug__){
			Debug.Log ("OnJoinedRoom() : current player nums "+this.GetPlayersNum());
		}

	}

	//refered as OnLeftRoom connection callback
	public override void OnLeftRoom()
	{

		networkStatus = NetworkStauts.LeftRoom;

		base.OnLeftRoom();
		if(KM_NetDefine.__Debug__){
			Debug.Log ("OnLeftRoom(), current player nums : "+this.GetPlayersNum());
		}
	} 
	// To END OF   unity callback
	#endregion


}
