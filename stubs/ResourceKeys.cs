// Stand-in for the program's hidden string table, which is not part of this source and is not rebuilt.
// Every key comes back as a placeholder: the key's number behind a '#'. No key is mapped to a word.
using System.Runtime.CompilerServices;
namespace ResourceKeys
{
	public static class KeyLookup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string AhhaQjwyOm(int key)
		{
			return "#" + key;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(int key)
		{
			return AhhaQjwyOm(key);
		}
	}
}
