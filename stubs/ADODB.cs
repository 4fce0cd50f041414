// Stand-in for the ADODB COM interop assembly, which no registry serves and which needs COM:
// the two connection interfaces the forms declare, with no members.
namespace ADODB
{
	public interface _Connection
	{
	}

	public interface Connection : _Connection
	{
	}
}
