/*
 * COM interop enum identified by TypeIdentifier, with explicit connection kinds 0 to 4; unknown is
 * 0.
 */
namespace Interop.QBXMLRP2
{
	using System.Runtime.InteropServices;

	[TypeIdentifier("4351618f-9059-4a79-b638-dcb8b97b3262", "Interop.QBXMLRP2.QBXMLRPConnectionType")]
	public enum QBXMLRPConnectionType
	{
		unknown = 0,
		localQBD = 1,
		remoteQBD = 2,
		localQBDLaunchUI = 3,
		remoteQBOE = 4
	}
}
