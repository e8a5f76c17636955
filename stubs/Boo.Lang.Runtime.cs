// Stand-in for Boo's runtime (Boo.Lang.dll): the one operator that save.cs calls.
namespace Boo.Lang.Runtime
{
	public class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
