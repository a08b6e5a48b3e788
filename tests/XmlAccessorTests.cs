/*
 * Checks that XmlAccessor round-trips a string list through a temp file with no byte order mark,
 * and throws SerializationException when loading it as another root type.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace HotsTools
{
	public class XmlAccessorTests
	{
		[Fact]
		public void SaveWritesNoByteOrderMarkAndLoadReadsItBack()
		{
			string path = Path.GetTempFileName();
			List<string> words = new List<string> { "apple", "pear" };
			XmlAccessor.Save(typeof(List<string>), path, words);
			// A byte order mark would come before '<', so the first byte alone shows that none was
			// written.
			Assert.Equal((byte)'<', File.ReadAllBytes(path)[0]);
			Assert.Equal(words, (List<string>)XmlAccessor.Load(typeof(List<string>), path));
		}

		[Fact]
		public void LoadThrowsForAnotherRootType()
		{
			string path = Path.GetTempFileName();
			XmlAccessor.Save(typeof(List<string>), path, new List<string> { "apple" });
			Assert.Throws<SerializationException>(() => XmlAccessor.Load(typeof(int), path));
		}
	}
}
