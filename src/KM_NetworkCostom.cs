using UnityEngine;

/// <summary>
/// The game's own network object: KM_Network plus the room list and the two calls that players
/// send each other by name (KM_Network.syncExecute).
/// </summary>
public class KM_NetworkCostom : KM_Network
{
	// The lobby's rooms, as JalveLioLogicGM last read them.
	public RoomInfo[] roomInfo;

	// A player who joined the room announces itself to everyone in it.
	[PunRPC]
	public void PVP_syncNewPlayerInfoToMaster(byte[] data)
	{
		JalveLioNetworkGM.PlayerInfo info = (JalveLioNetworkGM.PlayerInfo)JalveLioGM.Instance.serializeHelper.DeserializeWithBinary(data);
		JalveLioGM.Instance.networkGm.playersInfo.Add(info);
	}

	// The turn that just ended; the logic answers with the next turn's package.
	[PunRPC]
	public void PVP_TransCurTurnDataPkg(byte[] data)
	{
		JalveLioNetworkGM.DataPkg_PerTurn pkg = (JalveLioNetworkGM.DataPkg_PerTurn)JalveLioGM.Instance.serializeHelper.DeserializeWithBinary(data);
		JalveLioGM.Instance.networkGm.curTurnDataPkg = JalveLioGM.Instance.logicGm.PVP_NxtTurnProcess(pkg);
	}
}
