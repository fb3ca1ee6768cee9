/*
 * Prints the OS version and bitness, then decodes a WAV file through Media Foundation and writes
 * the decoded audio to a new WAV file. It then prints the data lengths in bytes of the source and
 * the copy so the two can be compared.
 */
using System;

using NAudio.Wave;


namespace wav_save_test
{
    class Program
    {
        static void Main(string[] args)
        {

            PrintSystemInfo();
            string wav_file = @"../../data/dtmf_1to0.wav";
            string wav_file_copy = @"../../data/dtmf_1to0_copy.wav";

            // The reader must stay open until CreateWaveFile has read it to the end, which is why
            // it sits inside this using block.
            using (var reader = new MediaFoundationReader(wav_file))
            {
                WaveFileWriter.CreateWaveFile(wav_file_copy, reader);
            }

            using (var reader = new WaveFileReader(wav_file))
            {
                Console.WriteLine("Length:\t\t{0}", reader.Length);
            }

            using (var copy = new WaveFileReader(wav_file_copy))
            {
                Console.WriteLine("Length of copy:\t{0}", copy.Length);
            }

            // Waits for Enter so the console window stays open.
            Console.ReadLine();
        }

        private static void PrintSystemInfo()
        {
            Console.WriteLine(
                "{0} ({1})\n",
                Environment.OSVersion,
                (Environment.Is64BitOperatingSystem ? "64 bit" : "x86")
            );
        }
    }
}
