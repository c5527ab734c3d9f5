// Stand-in for Boo.Lang.Runtime (not served by any registry here): the scripts only name its
// namespace, which needs a type to exist.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
	}
}
