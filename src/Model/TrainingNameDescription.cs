/*
 * Carries only a training's name and description, and its ToString prints each one as an indented
 * line when Utils.Stringify yields non-empty text.
 */
using System;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> A name and description for a training </summary>
    public class TrainingNameDescription
    {
        public String name { get; set; }
        public String description { get; set; }

        /// <summary>
        /// If Stringify returns "Intro" for name and empty text for description, the result is the
        /// header, one "  name: Intro" line and the closing brace.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class TrainingNameDescription {\n");
            string nameStr = Utils.Stringify(name);
            if (!string.IsNullOrEmpty(nameStr))
            {
                sb.AppendFormat("  name: {0}\n", nameStr);
            }
            string descriptionStr = Utils.Stringify(description);
            if (!string.IsNullOrEmpty(descriptionStr))
            {
                sb.AppendFormat("  description: {0}\n", descriptionStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
