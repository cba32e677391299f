/*
 * Entry point that either runs the single daemon process or does a one-shot conversion and
 * thumbnail for a file named on the command line. Arguments are grouped into option and value
 * pairs. With -mode daemon, a named mutex lets only one daemon hold it at a time before control
 * passes to Daemon.Execute. Otherwise -i names the input, -convert avi writes an HQ AVI next to it
 * and -thumbnail writes an image of the frame given by -frame, and both may run in one call. The
 * exit code is 0 on success, 1 when a daemon already holds the mutex, and -1 otherwise.
 */
namespace Cytaria.Contents.Subsystem
{
    using ContentsMedia;
    using Cytaria.Contents.Common;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;

    internal class Program
    {
        /// <summary>
        /// Tokens treated as option names; any other token counts as a value of the most recent
        /// option.
        /// </summary>
        private static readonly HashSet<string> Options = new HashSet<string>()
        {
            "-i",
            "-convert",
            "-thumbnail",
            "-frame",
            "-mode"
        };

        private static int Main(string[] args)
        {
            string key = null;
            // Each token is grouped under the last option seen, so a group starts with its option
            // and the value is its second token: -i a.mp4 -frame 12 gives -i to a.mp4 and -frame
            // to 12, a repeated -i a -i b keeps a, and an option with no value maps to null.
            var options = args.GroupBy(s => Options.Contains(s) ? key = s : key)
                .ToDictionary(g => g.Key, g => g.Skip(1).FirstOrDefault());
            if (!options.Any())
            {
                return -1;
            }

            if (options.ContainsKey("-mode") && options["-mode"] == "daemon")
            {
                bool mutexIsLocked;
                // The mutex is named after the Daemon type; mutexIsLocked comes back false when
                // another process already owns it.
                var mutex = new Mutex(true, typeof(Daemon).FullName, out mutexIsLocked);
                if (!mutexIsLocked)
                {
                    // 既に Cytaria.Contents.Subsystem が起動している。
                    return 1;
                }

                // A constructor that found no usable proxy ends the process before Execute.
                if(!Daemon.Instance.IsInitialized)
                {
                    return -1;
                }

                var isSuccess = Daemon.Instance.Execute();
                // Released only after Execute returns, so the mutex is held for the whole daemon
                // lifetime.
                mutex.ReleaseMutex();
                if(!isSuccess)
                {
                    return -1;
                }

                return 0;
            }
            else if(options.ContainsKey("-i") && !string.IsNullOrEmpty(options["-i"]))
            {
                var inputFile = options["-i"];

                // -convert オプションが指定されていたらファイルを変換する。
                if (options.ContainsKey("-convert") && !string.IsNullOrEmpty(options["-convert"]) && options["-convert"].Equals("avi", StringComparison.CurrentCultureIgnoreCase))
                {
                    using (var input = new Media())
                    {
                        // 入力ファイルを開く。
                        if (!input.IsInitialized || !input.Open(inputFile) || !input.IsOpened)
                        {
                            return -1;
                        }

                        // 出力プロファイルを作成する。
                        var profile = new HqAviProfile()
                        {
                            AudioBitsPerSample = input.AudioBitsPerSample,
                            AudioChannels = input.AudioChannels,
                            AudioSamplesPerSecond = input.AudioSamplesPerSec,
                            AviFilePath = Path.ChangeExtension(inputFile, ".avi")
                        };
                        // Refuses when the input already has the .avi extension, since the output
                        // would replace the input.
                        if (string.Equals(profile.AviFilePath, inputFile, StringComparison.OrdinalIgnoreCase))
                        {
                            return -1;
                        }

                        // Deletion errors are swallowed, and the existence check below decides
                        // whether a fallback name is needed.
                        if (File.Exists(profile.AviFilePath))
                        {
                            try
                            {
                                File.Delete(profile.AviFilePath);
                            }
                            catch (Exception)
                            {
                            }

                            // 失敗したらファイル名を "guid.avi" にする。
                            if (File.Exists(profile.AviFilePath))
                            {
                                profile.AviFilePath = Path.Combine(Path.GetDirectoryName(inputFile), string.Format("{0}.avi", Guid.NewGuid()));
                            }
                        }

                        profile.MaxSizePercent = 30;
                        profile.Quality = 5;

                        // コンバーターへの入力と出力プロファイルを渡して、コンバーターを取得する。
                        var converter = input.GetConverter(profile);
                        if (converter == null)
                        {
                            return -1;
                        }

                        // コンバート。
                        try
                        {
                            // Both a false result and an exception end the process with -1 before
                            // any thumbnail step.
                            if (!converter.Convert())
                            {
                                return -1;
                            }
                        }
                        catch (Exception)
                        {
                            return -1;
                        }
                    }
                }

                // -thumbnail オプションが指定されていたらサムネイルを作る。
                if (options.ContainsKey("-thumbnail") && !string.IsNullOrEmpty(options["-thumbnail"]))
                {
                    // A missing or unparsable -frame leaves frame at 0, because TryParse writes 0
                    // when it fails.
                    var frame = 0;
                    if (options.ContainsKey("-frame") && !string.IsNullOrEmpty(options["-frame"]))
                    {
                        int.TryParse(options["-frame"], out frame);
                    }

                    using (var thumbnail = new Thumbnail(inputFile))
                    {
                        if (!thumbnail.IsOpened)
                        {
                            return -1;
                        }

                        if (!thumbnail.Create(frame, options["-thumbnail"]))
                        {
                            return -1;
                        }
                    }
                }
            }
            else
            {
                // Neither daemon mode nor a non-empty -i value was given, so there is nothing to
                // do.
                return -1;
            }

            // Reached when the -i path finished every requested step, including when neither
            // -convert avi nor -thumbnail was given.
            return 0;
        }
    }
}
