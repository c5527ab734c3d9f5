// Stand-in for Boo.Lang.Runtime (not served by any registry here), written from what src/ calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, string right) => left + right;
	}
}
