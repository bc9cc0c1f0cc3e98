using System.Runtime.InteropServices;

namespace ADODB
{
	// Base interfaces of the embedded ADO interop types in src/ADODB/ADODB.cs (Field20 : _ADO,
	// Fields : Fields20). Declarations only: the GUIDs are those of the ADO type library, so a cast
	// from the COM object works; no member is called through them.
	[Guid("00000534-0000-0010-8000-00AA006D2EA4"), ComImport, TypeIdentifier]
	public interface _ADO
	{
	}

	[Guid("0000054D-0000-0010-8000-00AA006D2EA4"), ComImport, TypeIdentifier]
	public interface Fields20
	{
	}
}
