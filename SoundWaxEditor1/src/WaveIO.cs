/*
 * Reads format fields from 44-byte WAV headers and joins several WAV files into one. Each merge
 * method reads every input's header through one helper instance to total the data size, copies the
 * last input's channels, sample rate and bit depth into a second instance, and writes the output
 * header from it. It then appends a slice of each input, starting after byte 44, in file order.
 * The variants differ only in how much of each input is taken: half the file size, everything
 * after the header, or cut lengths from the static Form1.mergpoint1 and mergpoint2.
 */
using System;
using System.IO;


namespace Sound_Wax_Editor1
{
    class WaveIO
    {
        public int length;
        public short channels;
        public int samplerate;
        /// <summary>
        /// Sample byte count from a header read; WaveHeaderOUT writes it as the data chunk size.
        /// </summary>
        public int DataLength;
        public short BitsPerSample;
        /// <summary>
        /// Byte count taken from the current file in Merge3.
        /// </summary>
        public long fl1;
        /// <summary>
        /// Never reset, so a second Merge3 on the same instance treats every file as a later one.
        /// </summary>
        public int i = 1;

        void WaveHeaderIN(string spath)
        {
            FileStream fp = new FileStream(spath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fp);
            length = (int)fp.Length;

            // Offsets 22, 24 and 34 hold the channel count, sample rate and bits per sample in a
            // 44-byte PCM header.
            fp.Position = 22;
            channels = r.ReadInt16();

            fp.Position = 24;
            samplerate = r.ReadInt32();

            fp.Position = 34;
            BitsPerSample = r.ReadInt16();

            // Half the whole file size, header included: a 1000-byte file gives 500.
            DataLength = (int)fp.Length / 2;

            r.Close();
            fp.Close();
        }
        /// <summary>
        /// Same as WaveHeaderIN except DataLength is the file size less the 44-byte header; a
        /// 1000-byte file gives 956.
        /// </summary>
        void WaveHeaderIN1(string spath)
        {
            FileStream fp = new FileStream(spath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fp);
            length = (int)fp.Length;

            fp.Position = 22;
            channels = r.ReadInt16();

            fp.Position = 24;
            samplerate = r.ReadInt32();

            fp.Position = 34;
            BitsPerSample = r.ReadInt16();

            DataLength = (int)fp.Length - 44;

            r.Close();
            fp.Close();
        }
        /// <summary>
        /// Writes a 44-byte PCM header; sample data is appended later by the merge methods. A
        /// failed create or write is passed to the caller, and the file is closed either way.
        /// </summary>
        private void WaveHeaderOUT(string sPath)
        {
            FileStream fp = new FileStream(sPath, FileMode.Create, FileAccess.Write);
            try
            {
                BinaryWriter w = new BinaryWriter(fp);
                fp.Position = 0;

                w.Write(new char[] { 'R', 'I', 'F', 'F' });
                // RIFF size counts everything after its first 8 bytes: the other 36 header bytes
                // plus the data.
                w.Write(DataLength + 36);//length
                w.Write(new char[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
                // fmt chunk of 16 bytes, then format code 1 for PCM.
                w.Write(16);
                w.Write((short)1);
                w.Write(channels);
                w.Write(samplerate);
                // Byte rate: 44100 Hz stereo 16-bit gives 44100 * (16 * 2 / 8) = 176400; the
                // integer division truncates when BitsPerSample * channels is not a multiple of 8.
                w.Write(samplerate * (BitsPerSample * channels / 8));
                w.Write((short)(BitsPerSample * channels / 8));
                w.Write(BitsPerSample);
                w.Write(new char[] { 'd', 'a', 't', 'a'});
                w.Write(DataLength);

                w.Close();
            }
            finally
            {
                fp.Close();
            }
        }


        public void Merge(string[] files, string outfile)
        {
            WaveIO w = new WaveIO();
            WaveIO w1 = new WaveIO();

            w1.DataLength = 0;
            w1.length = 0;
            foreach (string spath in files)
            {
                w.WaveHeaderIN(spath);
                w1.DataLength += w.DataLength;
                w1.length += w.length;
            }

            // Only the last file read supplies the format written to the output header.
            w1.BitsPerSample = w.BitsPerSample;
            w1.channels = w.channels;
            w1.samplerate = w.samplerate;
            w1.WaveHeaderOUT(outfile);

            foreach (string spath in files)
            {
                FileStream fp1 = new FileStream(spath, FileMode.Open, FileAccess.Read);

                // Copies half the file size starting after the header: a 1000-byte input gives
                // bytes 44 to 543. The buffer starts zero-filled, so if fewer bytes remain the
                // rest written is zeros.
                byte[] inData = new byte[fp1.Length / 2];
                fp1.Position = 44;
                fp1.Read(inData, 0, inData.Length);
                fp1.Close();

                // The output is reopened in Append mode for each file, so each slice lands after
                // the header and the slices before it.
                FileStream fp = new FileStream(outfile, FileMode.Append, FileAccess.Write);
                BinaryWriter w2 = new BinaryWriter(fp);

                w2.Write(inData);
                w2.Close();
                fp.Close();
            }
        }
        public void Merge2(string[] files, string outfile)
        {
            WaveIO w = new WaveIO();
            WaveIO w1 = new WaveIO();

            w1.DataLength = 0;
            w1.length = 0;
            foreach (string spath in files)
            {
                w.WaveHeaderIN(spath);
                w1.DataLength += w.DataLength;
                w1.length += w.length;
            }

            w1.BitsPerSample = w.BitsPerSample;
            w1.channels = w.channels;
            w1.samplerate = w.samplerate;
            // The header counts the bytes the cuts below write, not the whole inputs.
            w1.DataLength = Form1.mergpoint1 / 2 + (files.Length - 1) * (Form1.mergpoint2 / 2);
            w1.WaveHeaderOUT(outfile);

            foreach (string spath in files)
            {
                FileStream fp1 = new FileStream(spath, FileMode.Open, FileAccess.Read);

                // The mergpoint values are halved into byte counts: with 8000 and 2000 over three
                // files, the first file gives 4000 bytes and the other two 1000 each, 6000 in all.
                byte[] inData = new byte[Form1.mergpoint1/2];
                fp1.Position = 44;
                fp1.Read(inData, 0, inData.Length);
                fp1.Close();
                // Overwrites the shared static, so every later file uses mergpoint2; the change
                // outlasts the call, so a later Merge2 also takes mergpoint2 for its first file.
                Form1.mergpoint1 = Form1.mergpoint2; 

                FileStream fp = new FileStream(outfile, FileMode.Append, FileAccess.Write);
                BinaryWriter w2 = new BinaryWriter(fp);

                w2.Write(inData);
                w2.Close();
                fp.Close();
            }
        }
        public void Merge1(string[] files, string outfile)
        {
            WaveIO w = new WaveIO();
            WaveIO w1 = new WaveIO();

            w1.DataLength = 0;
            w1.length = 0;
            foreach (string spath in files)
            {
                // Totals exact data sizes: inputs of 1000 and 2044 bytes give 956 + 2000 = 2956,
                // so the RIFF size written is 2992.
                w.WaveHeaderIN1(spath);
                w1.DataLength += w.DataLength;
                w1.length += w.length;
            }

            w1.BitsPerSample = w.BitsPerSample;
            w1.channels = w.channels;
            w1.samplerate = w.samplerate;
            w1.WaveHeaderOUT(outfile);

            foreach (string spath in files)
            {
                FileStream fp1 = new FileStream(spath, FileMode.Open, FileAccess.Read);

                // Everything after the 44-byte header is copied.
                byte[] inData = new byte[fp1.Length - 44];
                fp1.Position = 44;
                fp1.Read(inData, 0, inData.Length);
                fp1.Close();

                FileStream fp = new FileStream(outfile, FileMode.Append, FileAccess.Write);
                BinaryWriter w2 = new BinaryWriter(fp);

                w2.Write(inData);
                w2.Close();
                fp.Close();
            }
        }
        public void Merge3(string[] files, string outfile)
        {
            WaveIO w = new WaveIO();
            WaveIO w1 = new WaveIO();

            w1.DataLength = 0;
            w1.length = 0;
            foreach (string spath in files)
            {
                w.WaveHeaderIN1(spath);
                w1.DataLength += w.DataLength;
                w1.length += w.length;
            }

            w1.BitsPerSample = w.BitsPerSample;
            w1.channels = w.channels;
            w1.samplerate = w.samplerate;
            // The header counts the bytes the cuts below write, not the whole inputs.
            w1.DataLength = (i > 1 ? Form1.mergpoint2 : Form1.mergpoint1) + (files.Length - 1) * Form1.mergpoint2;
            w1.WaveHeaderOUT(outfile);

            foreach (string spath in files)
            {
                FileStream fp1 = new FileStream(spath, FileMode.Open, FileAccess.Read);
                // i starts at 1 and counts the files, so the first file uses mergpoint1 bytes and
                // each later one mergpoint2.
                if (i > 1)
                    fl1 = Form1.mergpoint2;
                else
                    fl1 = Form1.mergpoint1;
                i++;

                // Unlike Merge2, the mergpoint values are byte counts without halving: 4000 and
                // 1000 over three files take 4000, 1000 and 1000 bytes.
                byte[] inData = new byte[fl1];
                fp1.Position = 44;
                fp1.Read(inData, 0, inData.Length);
                fp1.Close();

                FileStream fp = new FileStream(outfile, FileMode.Append, FileAccess.Write);
                BinaryWriter w2 = new BinaryWriter(fp);

                w2.Write(inData);
                w2.Close();
                fp.Close();
            }
        }
    }
}
