using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System.Runtime.CompilerServices;

/// <summary>
/// 32-bit FNV-1a over UTF-16 code units, XOR-ing each whole char rather than each byte.
/// </summary>
internal sealed class StringHasher
{
	internal static uint ComputeHash(string text)
	{
		uint hash = 2166136261U;
		// Null and "" both return the offset basis, so they hash alike.
		if (text != null)
		{
			for (int i = 0; i < text.Length; i++)
			{
				// The multiply wraps modulo 2^32, because the default context is unchecked.
				hash = (text[i] ^ hash) * 16777619U;
			}
		}
		return hash;
	}
}
