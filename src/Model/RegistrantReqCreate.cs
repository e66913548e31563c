/*
 * Holds the name and email given when registering someone, and prints them as a block that skips
 * unset fields.
 */
using System;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> Fields to register someone for a training </summary>
    public class RegistrantReqCreate
    {
        /// <summary>
        /// This class checks none of its fields; a request built with names only, as one test does,
        /// leaves email null.
        /// </summary>
        public String givenName { get; set; }
        public String surname { get; set; }
        public String email { get; set; }

        /// <summary>
        /// With givenName "Tony", surname "Hoare" and no email the text is "class
        /// RegistrantReqCreate {\n  givenName: Tony\n  surname: Hoare\n}\n".
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class RegistrantReqCreate {\n");
            string givenNameStr = Utils.Stringify(givenName);
            if (!string.IsNullOrEmpty(givenNameStr))
            {
                sb.AppendFormat("  givenName: {0}\n", givenNameStr);
            }
            string surnameStr = Utils.Stringify(surname);
            if (!string.IsNullOrEmpty(surnameStr))
            {
                sb.AppendFormat("  surname: {0}\n", surnameStr);
            }
            string emailStr = Utils.Stringify(email);
            if (!string.IsNullOrEmpty(emailStr))
            {
                sb.AppendFormat("  email: {0}\n", emailStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
