// Replacement of the Visual Basic runtime for Mono: My.Computer's file system and network.
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        public MyServices.FileSystemProxy FileSystem { get; } = new MyServices.FileSystemProxy();

        public Network Network { get; } = new Network();
    }

    public class Network
    {
        // userName and password are "" and connectionTimeout 100 ms where the project calls it: they are not used here.
        public void DownloadFile(string address, string destinationFileName, string userName, string password, bool showUI, int connectionTimeout, bool overwrite)
        {
            if (!overwrite && File.Exists(destinationFileName))
                throw new IOException("Die Datei " + destinationFileName + " existiert bereits.");
            var client = new WebClient();
            byte[] data = null;
            if (!showUI)
                data = client.DownloadData(address);
            else
            {
                // As in VB: a modal progress window while the download runs, so that the caller's form keeps its messages going.
                Exception error = null;
                using (var window = new Form { Text = "Download: " + address, Width = 500, Height = 80, ControlBox = false, StartPosition = FormStartPosition.CenterScreen })
                {
                    client.DownloadDataCompleted += (sender, e) =>
                    {
                        error = e.Error;
                        if (error == null)
                            data = e.Result;
                        window.Close();
                    };
                    window.Shown += (sender, e) => client.DownloadDataAsync(new Uri(address));
                    window.ShowDialog();
                }

                if (error != null)
                    throw error;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(destinationFileName)));
            File.WriteAllBytes(destinationFileName, data);
        }
    }
}

namespace Microsoft.VisualBasic.MyServices
{
    public class FileSystemProxy
    {
        public StreamReader OpenTextFileReader(string file)
        {
            return new StreamReader(file);
        }
    }
}
