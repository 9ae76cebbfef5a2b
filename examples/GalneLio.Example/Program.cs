/*
 * Round-trips command-line values through two encodings and prints the results. It builds a
 * ServerResponseHidden from the first four arguments, saves it into a ServerResponse's Hidden and
 * loads it back. It then encrypts the fifth argument into a CpuInfoPostData's Hidden and shows
 * that alongside its decryption.
 */
using System;
using GalneLio.PostData;
using GalneLio.ServerResponse;
using GalneLio.SystemMonitor;

namespace GalneLio.Example
{
    // The client's part: usage: Expired LockConsole UrlUpdate Xml PostText
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The first two arguments must read true or false in any case, or bool.Parse throws a
            // FormatException.
            ServerResponseHidden srh = new ServerResponseHidden
            {
                Expired = bool.Parse(args[0]),
                LockConsole = bool.Parse(args[1]),
                UrlUpdate = args[2],
                Xml = args[3]
            };
            IServerResponse response = new SystemMonitor.ServerResponse();
            response.Hidden = ServerResponseHidden.Save(srh);

            // Loads from response.Hidden rather than reusing srh, so the printed values are the
            // ones that survived saving.
            ServerResponseHidden loaded = ServerResponseHidden.Load(response.Hidden);
            Console.WriteLine("Expired={0} LockConsole={1} UrlUpdate={2} Xml={3}",
                loaded.Expired, loaded.LockConsole, loaded.UrlUpdate, loaded.Xml);

            CpuInfoPostData post = new CpuInfoPostData { MachineName = Environment.MachineName };
            post.Hidden = PostData.Encryption.EncryptString(args[4]);
            Console.WriteLine("Hidden={0} Decrypted={1}", post.Hidden, PostData.Encryption.DecryptString(post.Hidden));
        }
    }
}
