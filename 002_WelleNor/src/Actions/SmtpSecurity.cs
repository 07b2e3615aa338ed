/*
 * Chooses SMTP connection security: none, implicit SSL/TLS or explicit SSL/TLS.
 */
using System.ComponentModel;

namespace WelleNor.Actions
{
    public enum SmtpSecurity
    {
        None,

        [Description("Implicit SSL/TLS")]
        Implicit,

        [Description("Explicit SSL/TLS")]
        Explicit
    }
}
