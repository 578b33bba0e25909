/*
 * Checks the WAV merge methods and the sound-object chain against small files built in a temporary
 * folder. The constructor writes two headed files with 100 and 200 data bytes, and Dispose deletes
 * the folder. AssertMerged reads the merged output and checks its 44-byte header field by field,
 * then checks the data. The merge cases share static merge points on Form1, so their order and
 * resets matter.
 */
using System;
using System.IO;
using System.Linq;
using Sound_Wax_Editor1;
using Xunit;

namespace Tests
{
	public class WaveIOTests : IDisposable
	{
		/// <summary>
		/// Each instance gets a new GUID folder, and xUnit builds one instance per test, so tests
		/// never share files.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		private readonly byte[] a = Enumerable.Range(1, 100).Select(i => (byte)i).ToArray();
		/// <summary>
		/// Range(101, 200) yields 200 values, from 101 to 300, so the cast wraps those past 255.
		/// </summary>
		private readonly byte[] b = Enumerable.Range(101, 200).Select(i => (byte)i).ToArray();
		private readonly string[] files;
		private readonly string outfile;

		public WaveIOTests()
		{
			Directory.CreateDirectory(this.dir);
			this.files = new[] { this.Wave("a.wav", this.a), this.Wave("b.wav", this.b) };
			this.outfile = Path.Combine(this.dir, "out.wav");
		}

		public void Dispose()
		{
			Directory.Delete(this.dir, true);
		}

		// A 44-byte PCM header (16-bit stereo at 44100 Hz) and the samples.
		private string Wave(string name, byte[] data)
		{
			string path = Path.Combine(this.dir, name);
			// Only the channel count, sample rate and bit depth are set and every other byte stays
			// zero, so the RIFF, fmt and data fields checked in AssertMerged must come from the
			// merge code.
			var header = new byte[44];
			BitConverter.GetBytes((short)2).CopyTo(header, 22);
			BitConverter.GetBytes(44100).CopyTo(header, 24);
			BitConverter.GetBytes((short)16).CopyTo(header, 34);
			File.WriteAllBytes(path, header.Concat(data).ToArray());
			return path;
		}

		private void AssertMerged(int length, int dataLength, byte[] data)
		{
			byte[] merged = File.ReadAllBytes(this.outfile);
			var r = new BinaryReader(new MemoryStream(merged));
			Assert.Equal("RIFF", new string(r.ReadChars(4)));
			// The RIFF size leaves out its own 8-byte tag and size, so it is 36 plus the data
			// length.
			Assert.Equal(length, r.ReadInt32());
			Assert.Equal("WAVEfmt ", new string(r.ReadChars(8)));
			// Byte rate 176400 is 44100 × 2 channels × 2 bytes, and block align 4 is 2 × 2.
			Assert.Equal(new[] { 16, 1, 2, 44100, 176400, 4, 16 }, new[] { r.ReadInt32(), r.ReadInt16(), r.ReadInt16(), r.ReadInt32(), r.ReadInt32(), r.ReadInt16(), r.ReadInt16() });
			Assert.Equal("data", new string(r.ReadChars(4)));
			Assert.Equal(dataLength, r.ReadInt32());
			Assert.Equal(data, merged.Skip(44));
		}

		[Fact]
		public void MergeMethodsJoinTheFilesAfterOneHeader()
		{
			new WaveIO().Merge(this.files, this.outfile);
			this.AssertMerged(36 + 72 + 122, 72 + 122, this.a.Take(72).Concat(this.b.Take(122)).ToArray());

			new WaveIO().Merge1(this.files, this.outfile);
			this.AssertMerged(36 + 100 + 200, 100 + 200, this.a.Concat(this.b).ToArray());

			Form1.mergpoint1 = 40;
			Form1.mergpoint2 = 60;
			new WaveIO().Merge2(this.files, this.outfile);
			this.AssertMerged(36 + 20 + 30, 20 + 30, this.a.Take(20).Concat(this.b.Take(30)).ToArray());
			Assert.Equal(60, Form1.mergpoint1);

			// Merge2 left mergpoint1 at 60, so it is set back to 40; mergpoint2 is still 60.
			Form1.mergpoint1 = 40;
			new WaveIO().Merge3(this.files, this.outfile);
			this.AssertMerged(36 + 40 + 60, 40 + 60, this.a.Take(40).Concat(this.b.Take(60)).ToArray());
		}

		private class Source : SoundObj
		{
			public override float Output { get { return 0.25f; } }
			public override int Interations { get { return 512; } }
			public override uint SampleRate { get { return 44100; } }
		}

		private class Stage : SoundObj
		{
		}

		[Fact]
		public void SoundObjPassesItsInputThrough()
		{
			// Stage overrides nothing. Its Output reads 0 until DoProcess copies the input's 0.25,
			// and its other values come from SoundObj or its Input.
			ISoundObj stage = new Stage { Input = new Source() };
			Assert.Equal(0f, stage.Output);
			stage.DoProcess();
			Assert.Equal(0.25f, stage.Output);
			Assert.Equal(512, stage.Interations);
			Assert.Equal(44100u, stage.SampleRate);
			Assert.Equal(1, stage.NumChannels);
			Assert.True(((ISoundControl)stage).Enable);
		}
	}
}
