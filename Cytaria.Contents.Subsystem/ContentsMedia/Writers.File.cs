using System;
using System.IO;
using System.Runtime.InteropServices;
using Cytaria.Contents2.NativeModule;

namespace ContentsMedia
{
    public partial class Writers
    {
        /// <summary>
        /// Opens the enabled outputs: the AVI file with the audio, and beside it the key file
        /// ("name.key.avi") that holds the alpha channel.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Open(string aviFileName, Encoders encoders, Cytaria.Contents2.NativeModule.ATL.IAudioInfo* audio)
        {
            this.Close();
            this.aviFileName_ = aviFileName;
            this.keyFileName_ = Path.ChangeExtension(aviFileName, ".key.avi");
            try
            {
                if (this.isEnableAviWriter_)
                {
                    this.aviWriter_ = FileWriter.Create(this.aviFileName_, encoders.AviEncoder, audio);
                }

                if (this.isEnableKeyWriter_)
                {
                    this.keyWriter_ = FileWriter.Create(this.keyFileName_, encoders.KeyEncoder, null);
                }
            }
            catch (Exception error)
            {
                this.SetReport(error);
                this.Close();
                return false;
            }

            this.isOpened_ = true;
            return true;
        }

        /// <summary>Finishes and closes both files; does nothing when they are closed.</summary>
        public unsafe void Close()
        {
            if (this.aviWriter_ != null)
                FileWriter.Destroy(ref this.aviWriter_);

            if (this.keyWriter_ != null)
                FileWriter.Destroy(ref this.keyWriter_);

            this.isOpened_ = false;
        }
    }
}
