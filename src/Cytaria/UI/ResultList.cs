/*
 * Saves and loads schedule results as XML through one shared XmlSerializer, converting between
 * RecScheduleResult and its nested Result type. Errors are logged, never thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Third.Common;

namespace Cytaria.UI
{
    public class ResultList : List<RecScheduleResult.Result>
    {
        /// <summary>
        /// Built once and reused by both Load and Save, since constructing an XmlSerializer is
        /// costly.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(ResultList));
        public static List<RecScheduleResult> Load(string path)
        {
            List<RecScheduleResult> temps = new List<RecScheduleResult>();
            try
            {
                using (var reader = new StreamReader(path))
                {
                    temps = ((ResultList)serializer.Deserialize(reader))
                        .ConvertAll(res => new RecScheduleResult(res));
                }
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }

            // On any failure, including a missing or malformed file, the empty list created above
            // is returned, so callers cannot tell failure from an empty file.
            return temps;
        }

        public static void Save(string path, List<RecScheduleResult> list)
        {
            try
            {
                using (var sw = new StreamWriter(path))
                {
                    var rl = new ResultList();
                    rl.AddRange(list.ConvertAll(sr => new RecScheduleResult.Result(sr)));
                    serializer.Serialize(sw, rl);
                }
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }
        }
    }
}
