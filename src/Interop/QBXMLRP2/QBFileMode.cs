/*
 * COM interop enum identified by Guid and TypeIdentifier; three file modes numbered 0 to 2.
 */
namespace Interop.QBXMLRP2
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("1BF2FE55-3BE7-44F7-AEC4-157814B73ADB"), TypeIdentifier("4351618f-9059-4a79-b638-dcb8b97b3262", "Interop.QBXMLRP2.QBFileMode")]
	public enum QBFileMode
	{
		qbFileOpenSingleUser,
		qbFileOpenMultiUser,
		qbFileOpenDoNotCare
	}
}
