using System.Runtime.InteropServices;

namespace CDO
{
	// Interfaces that the embedded CDO interop type IMessage (src/CDO/CDO.cs) names. Declarations
	// only: the GUIDs are those of the CDO for Windows 2000 type library; no member is called through them.
	[Guid("CD000021-8B95-11D1-82DB-00C04FB1625D"), ComImport, TypeIdentifier]
	public interface IBodyPart
	{
	}

	[Guid("CD000022-8B95-11D1-82DB-00C04FB1625D"), ComImport, TypeIdentifier]
	public interface Configuration
	{
	}
}
