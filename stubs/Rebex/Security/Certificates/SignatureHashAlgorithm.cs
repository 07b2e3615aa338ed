// Stand-in for Rebex.Security.Certificates.SignatureHashAlgorithm (Rebex, paid licence, not used
// here): the hash an SSH host-key fingerprint is taken with.
namespace Rebex.Security.Certificates
{
	public enum SignatureHashAlgorithm
	{
		MD5
	}
}
