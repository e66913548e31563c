/*
 * Pairs a training's key with its recordings and prints the whole list as one field line holding
 * each Recording's own multi-line text.
 */
using System;
using System.Collections.Generic;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> The recordings of a training </summary>
    public class RecordingsListForTraining
    {
        public long? trainingKey { get; set; }
        public List<Recording> recordings { get; set; }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class RecordingsListForTraining {\n");
            string trainingKeyStr = Utils.Stringify(trainingKey);
            if (!string.IsNullOrEmpty(trainingKeyStr))
            {
                sb.AppendFormat("  trainingKey: {0}\n", trainingKeyStr);
            }
            // Stringify gives "[" plus each recording's ToString joined by ", " plus "]", so an
            // empty list still prints "  recordings: []" and only a null list drops the line.
            string recordingsStr = Utils.Stringify(recordings);
            if (!string.IsNullOrEmpty(recordingsStr))
            {
                sb.AppendFormat("  recordings: {0}\n", recordingsStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
