using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// The program's licence: a record read from a licence code (AccountName) and checked by
	/// RunChecks, or, with no licence code, the evaluation, whose limit is the trial period
	/// counted in days from the first run (the usage record, <see cref="RateLimiter"/>).
	/// </summary>
	public sealed partial class ComRegistryStore
	{
		#region Fields

		/// <summary>
		/// Days the evaluation runs, counting the day of the first run as day one. The product's own
		/// evaluation terms came with its evaluation licence code, a hidden string; this is the
		/// period the port gives a store that holds no licence code.
		/// </summary>
		internal const short TrialDays = 30;

		/// <summary>
		/// Characters of an activation key: 16 bytes in Base64.
		/// </summary>
		internal const int KeyLength = 24;

		/// <summary>
		/// Bytes of a record's signature (DataProtector.Protect, HMAC-SHA1).
		/// </summary>
		private const int SignatureLength = 20;

		/// <summary>
		/// The environment variable that gives the licence service's address (for example the
		/// refusing stand-in of stubs/LicenceServer); the product's own address was a hidden
		/// string, so without it no request can be sent.
		/// </summary>
		internal const string ServiceUrlVariable = "WELLENOR_LICENSE_SERVICE";

		/// <summary>
		/// The result of the checks: Bit0 until they have run, then None or the failed checks.
		/// </summary>
		internal BehaviorFlags Result = BehaviorFlags.Bit0;

		internal AccessFlags3 Flags;

		/// <summary>
		/// The licensed editions.
		/// </summary>
		internal ValueFlags context;

		/// <summary>
		/// The licensed features, one bit each (HasFeatureBit).
		/// </summary>
		internal byte[] EncodedPayload;

		internal DateTime CreatedAt;

		internal DateTime ExpiryDate;

		/// <summary>
		/// SHA-1 of the public key of the assembly the licence is for (VerifyAssemblyIdentity).
		/// </summary>
		internal byte[] Checksum;

		internal short HeaderSize;

		/// <summary>
		/// The licence's own text (user data as name=value pairs, ReadSettings).
		/// </summary>
		internal string Label;

		internal byte[] Signature;

		/// <summary>
		/// Most days since the first run (GetTrialCount).
		/// </summary>
		internal short FirstThreshold;

		/// <summary>
		/// Most days of use (GetRenewalCount).
		/// </summary>
		internal short HeaderExtra;

		/// <summary>
		/// Most runs (GetThirdCount).
		/// </summary>
		internal short HeaderTag;

		/// <summary>
		/// Most instances running at once.
		/// </summary>
		internal byte HeaderFlags;

		/// <summary>
		/// Minutes until the renewal timer fires.
		/// </summary>
		internal short HeaderCount;

		/// <summary>
		/// Minutes of use allowed (DayCount of the usage record).
		/// </summary>
		internal short HeaderOffset;

		internal short HeaderVersion;

		/// <summary>
		/// '#'-separated wildcards of the program file names the licence allows.
		/// </summary>
		internal string BlockedNames;

		internal AssemblyName AssemblyIdentity;

		internal AccessFlags2 MatchMode;

		/// <summary>
		/// The licensed assembly, found on the call stack (FindCallerAssembly).
		/// </summary>
		internal Assembly OwnerAssembly;

		/// <summary>
		/// The licence code; null or empty for the evaluation.
		/// </summary>
		internal string AccountName;

		/// <summary>
		/// The licence's registry name (made from the licence code by EnsureRegistryName): the
		/// activation entry's key name and the usage record's name.
		/// </summary>
		internal string RegistryName;

		internal readonly ErrorContext ErrorContext = new ErrorContext();

		private RateLimiter sessionContext;

		private EventHandler finished;

		private EventHandler trialHandler;

		private Semaphore connection;

		private CheckTimer inputStream;

		private CheckTimer outputStream;

		private Phase storageKind = Phase.Running;

		private Tier storeMode = Tier.Basic;

		private string cachedFilePath;

		private string registryPath;

		private string resourcePath;

		/// <summary>
		/// The validation key as text (SourceText) and as bytes.
		/// </summary>
		internal string ServerName;

		internal byte[] Entropy;

		/// <summary>
		/// Random bytes of this store's request token (BuildToken).
		/// </summary>
		internal byte[] Salt;

		/// <summary>
		/// True only for a record being written by a licence generator; this program writes no
		/// licences, so it stays false and the setters refuse.
		/// </summary>
		internal readonly bool CanWrite;

		private bool stateLoaded;

		private bool released;

		#endregion

		#region Constructors

		/// <summary>
		/// A store without a licence code: the evaluation, limited to TrialDays from the first run.
		/// Its licence is looked for in the file FilePath.
		/// </summary>
		public ComRegistryStore()
		{
			Flags = AccessFlags3.Expiry | AccessFlags3.TrialPeriod;
			FirstThreshold = TrialDays;
			Salt = new byte[8];
			using (RandomNumberGenerator random = RandomNumberGenerator.Create())
			{
				random.GetBytes(Salt);
			}
		}

		/// <summary>
		/// A store holding a licence code, checked against a validation key.
		/// </summary>
		public ComRegistryStore(string code, string validationKey)
			: this()
		{
			SourceText = validationKey;
			LoadFromText(code);
		}

		#endregion

		#region Loading

		/// <summary>
		/// Reads the stored licence (TryLoad) the first time it is needed; true when the store
		/// holds a licence code.
		/// </summary>
		internal bool LoadState()
		{
			if (!stateLoaded)
			{
				stateLoaded = true;
				bool loaded = TryLoad();
			}

			return !StringHelper.IsNullOrEmpty(AccountName);
		}

		/// <summary>
		/// Takes a licence code. Empty text is no licence code, and the store stays what it was.
		/// Otherwise the record is read from the code, and only a record whose signature verifies
		/// under the validation key counts as a licence (Premium); any other text leaves a record
		/// that fails the signature check (Bit2).
		/// </summary>
		internal void LoadFromText(string text)
		{
			AccountName = text;
			storeMode = Tier.Basic;
			ResetState(true);

			if (StringHelper.IsNullOrEmpty(text))
				return;

			byte[] record = StringHelper.FromBase64(text);
			if (record == null)
				return;

			try
			{
				ApplyPayload(record);
			}
			catch (Exception e)
			{
				ErrorContext.Add(BehaviorFlags.Bit2, e);
				return;
			}

			if (VerifyOwnSignature())
				storeMode = Tier.Premium;
		}

		/// <summary>
		/// Reads a record written by Serialize: the flags word, then the block of each flag set, in
		/// Serialize's order.
		/// </summary>
		internal void ApplyPayload(byte[] data)
		{
			using (BinaryReader reader = new BinaryReader(new MemoryStream(data), Encoding.Unicode))
			{
				Flags = (AccessFlags3)reader.ReadInt32();
				if ((Flags & AccessFlags3.FlagsField) != 0)
					context = (ValueFlags)reader.ReadInt32();
				if ((Flags & AccessFlags3.Version) != 0)
					CreatedAt = DateTime.FromBinary(reader.ReadInt64());
				if ((Flags & AccessFlags3.Timestamp) != 0)
					ExpiryDate = DateTime.FromBinary(reader.ReadInt64());
				if ((Flags & AccessFlags3.AssemblyIdentity) != 0)
					Checksum = ReadBlock(reader, reader.ReadInt16());
				if ((Flags & AccessFlags3.Core) != 0)
					HeaderSize = reader.ReadInt16();
				if ((Flags & AccessFlags3.TrialPeriod) != 0)
					FirstThreshold = reader.ReadInt16();
				if ((Flags & AccessFlags3.RenewalPeriod) != 0)
					HeaderExtra = reader.ReadInt16();
				if ((Flags & AccessFlags3.ThirdPeriod) != 0)
					HeaderTag = reader.ReadInt16();
				if ((Flags & AccessFlags3.Instance2) != 0)
					HeaderFlags = reader.ReadByte();
				if ((Flags & AccessFlags3.Renewal) != 0)
					HeaderCount = reader.ReadInt16();
				if ((Flags & AccessFlags3.Trial) != 0)
					HeaderOffset = reader.ReadInt16();
				if ((Flags & AccessFlags3.CompilerFlags) != 0)
					HeaderVersion = reader.ReadInt16();
				if ((Flags & AccessFlags3.PublicKey) != 0)
					Label = Encoding.Unicode.GetString(ReadBlock(reader, reader.ReadUInt16()));
				if ((Flags & AccessFlags3.Name) != 0)
					Signature = ReadBlock(reader, SignatureLength);
				if ((Flags & AccessFlags3.Location) != 0)
					AssemblyIdentity = ReadLocation(reader);
				if ((Flags & AccessFlags3.Hash) != 0)
					BlockedNames = Encoding.Unicode.GetString(ReadBlock(reader, reader.ReadUInt16()));
				if ((Flags & AccessFlags3.Description) != 0)
					EncodedPayload = ReadBlock(reader, reader.ReadByte());
			}
		}

		/// <summary>
		/// The location block: the MatchMode byte, then the name, the version parts and the public
		/// key token that it flags.
		/// </summary>
		private AssemblyName ReadLocation(BinaryReader reader)
		{
			MatchMode = (AccessFlags2)reader.ReadByte();
			AssemblyName name = new AssemblyName();
			if ((MatchMode & AccessFlags2.First) != 0)
				name.Name = reader.ReadString();

			int major = (MatchMode & AccessFlags2.Second) != 0 ? reader.ReadInt32() : 0;
			int minor = (MatchMode & AccessFlags2.Third) != 0 ? reader.ReadInt32() : 0;
			int build = (MatchMode & AccessFlags2.Fourth) != 0 ? reader.ReadInt32() : 0;
			int revision = (MatchMode & AccessFlags2.Fifth) != 0 ? reader.ReadInt32() : 0;
			name.Version = new Version(major, minor, build, revision);

			if ((MatchMode & AccessFlags2.Seventh) != 0)
				name.SetPublicKeyToken(ReadBlock(reader, 8));
			return name;
		}

		private static byte[] ReadBlock(BinaryReader reader, int length)
		{
			byte[] block = reader.ReadBytes(length);
			if (block.Length != length)
				throw new EndOfStreamException();
			return block;
		}

		/// <summary>
		/// Clears what is made from the licence code and the storage place (the registry name and
		/// the usage record read under it). After a record was copied in (copied), the checks run
		/// again on next use; otherwise the place or key changed and the licence is read again.
		/// </summary>
		private void ResetState(bool copied = false)
		{
			RegistryName = null;
			sessionContext = null;
			if (copied)
			{
				stateLoaded = true;
				Result = BehaviorFlags.Bit0;
			}
			else
				stateLoaded = false;
		}

		#endregion

		#region Checks

		/// <summary>
		/// Reads the stored licence if not done yet and runs the checks; true when all pass.
		/// </summary>
		internal bool Validate()
		{
			bool loaded = LoadState();
			return Status == BehaviorFlags.None;
		}

		/// <summary>
		/// Checks the record's signature (the Name block) under the validation key: the record is
		/// serialized as it was signed (see Serialize) and signed again. A store that holds no
		/// licence code (the evaluation, or a licence taken in by ImportLicense, which checked
		/// it) has no signed record; a licence code without a signature, or without a validation
		/// key to check it, fails.
		/// </summary>
		internal bool VerifyOwnSignature()
		{
			if (StringHelper.IsNullOrEmpty(AccountName))
				return true;

			try
			{
				if ((Flags & AccessFlags3.Name) == 0 || Signature == null || Signature.Length != SignatureLength)
					return false;

				AccessFlags3 savedFlags = Flags;
				byte[] signed;
				try
				{
					Flags &= ~(AccessFlags3.Name | AccessFlags3.Unsigned | AccessFlags3.Detached);
					Flags |= AccessFlags3.NoRuntime;
					signed = Serialize();
				}
				finally
				{
					Flags = savedFlags;
				}

				return StringHelper.BytesEqual(DataProtector.Protect(Entropy, signed), 0, Signature, 0, SignatureLength);
			}
			catch (Exception e)
			{
				ErrorContext.Add(BehaviorFlags.Bit2, e);
			}

			return false;
		}

		/// <summary>
		/// True when the licensed assembly (found on the call stack) has the public key whose
		/// SHA-1 the licence holds (Checksum). An assembly without a public key fails.
		/// </summary>
		internal bool VerifyAssemblyIdentity()
		{
			try
			{
				FindCallerAssembly();
				if (OwnerAssembly == null || Checksum == null)
					return false;

				byte[] publicKey = OwnerAssembly.GetName().GetPublicKey();
				if (StringHelper.IsNullOrEmpty(publicKey))
					return false;

				using (SHA1 sha = SHA1.Create())
				{
					byte[] hash = sha.ComputeHash(publicKey);
					return hash.Length == Checksum.Length && StringHelper.BytesEqual(hash, 0, Checksum, 0, hash.Length);
				}
			}
			catch (Exception e)
			{
				ErrorContext.Add(BehaviorFlags.Bit3, e);
			}

			return false;
		}

		/// <summary>
		/// True once the store was released (Release): it must not be used any more.
		/// </summary>
		internal bool IsInvalidated()
		{
			return released;
		}

		/// <summary>
		/// True when the licence ends at a date: an expiry date (Timestamp), or the trial period of
		/// an evaluation (Expiry with TrialPeriod).
		/// </summary>
		internal bool IsTimeLimited()
		{
			bool loaded = LoadState();
			if ((Flags & AccessFlags3.Timestamp) != 0)
				return true;
			return (Flags & AccessFlags3.Expiry) != 0 && (Flags & AccessFlags3.TrialPeriod) != 0;
		}

		/// <summary>
		/// When the licence ends: the expiry date, or the end of the trial period (FirstThreshold
		/// days from the date of the first run, so the first run's day is day one), whichever
		/// comes first.
		/// </summary>
		internal DateTime GetExpiry()
		{
			bool loaded = LoadState();
			DateTime expiry = DateTime.MaxValue;
			if ((Flags & AccessFlags3.Timestamp) != 0)
				expiry = ExpiryDate;

			if ((Flags & AccessFlags3.Expiry) != 0 && (Flags & AccessFlags3.TrialPeriod) != 0)
			{
				DateTime trialEnd = GetSessionContext().MinuteWindowStart().Date.AddDays(FirstThreshold);
				if (trialEnd < expiry)
					expiry = trialEnd;
			}

			return expiry;
		}

		#endregion

		#region Licence

		/// <summary>
		/// The licence code (not read from storage here; see LoadState).
		/// </summary>
		internal string GetLicenseKey()
		{
			return AccountName;
		}

		/// <summary>
		/// The product the licence is for: its validation key. A registration applies only between
		/// stores of the same product.
		/// </summary>
		internal string GetProductKey()
		{
			return ServerName;
		}

		/// <summary>
		/// Takes over the licence a registration dialog ended with: its record, licence code and
		/// result. The dialog's own store (an evaluation continued) changes nothing.
		/// </summary>
		internal void ApplyFrom(ComRegistryStore source)
		{
			if (source == this)
				return;

			CopyFrom(source);
			AccountName = source.AccountName;
			storeMode = source.storeMode;
			Result = source.Result;
		}

		/// <summary>
		/// Takes a licence code the licence service sent, keeps it (TrySave) and marks the licence
		/// activated (TryApply).
		/// </summary>
		internal void ApplyLicense(string code)
		{
			LoadFromText(code);
			bool saved = TrySave();
			bool applied = TryApply();
		}

		/// <summary>
		/// Writes the activation entry (the key HasRegistryEntry looks for): under HKCR or, when
		/// that cannot be written, under HKCU.
		/// </summary>
		internal bool TryApply()
		{
			EnsureRegistryName();
			try
			{
				RegistryKey rootKey = Registry.ClassesRoot.CreateSubKey(StringTable.ReadString(38515) + RegistryName);
				if (rootKey != null)
				{
					rootKey.Close();
					return true;
				}
			}
			catch
			{
			}

			try
			{
				RegistryKey userKey = Registry.CurrentUser.CreateSubKey(StringTable.ReadString(38528) + RegistryName);
				if (userKey != null)
				{
					userKey.Close();
					return true;
				}
			}
			catch
			{
			}

			return false;
		}

		/// <summary>
		/// Stops the store: its instance slot, timers and checks. Checks run after this fail
		/// (Bit18).
		/// </summary>
		public void Release()
		{
			released = true;
			ReleaseConnection(true);
			ReleaseInputStream();
			ReleaseOutputStream();
		}

		#endregion

		#region Licence service

		/// <summary>
		/// The licence service's base address, read from the environment variable
		/// ServiceUrlVariable on each request; empty when it is not set.
		/// </summary>
		internal string ServiceUrl
		{
			get
			{
				return Environment.GetEnvironmentVariable(ServiceUrlVariable) ?? string.Empty;
			}
		}

		/// <summary>
		/// The token that identifies this store's requests (BuildToken); null without a validation
		/// key.
		/// </summary>
		internal string Token
		{
			get
			{
				return BuildToken();
			}
		}

		/// <summary>
		/// This machine's identity: the MD5 of its name.
		/// </summary>
		internal byte[] GetClientData()
		{
			return HashHelper.Compute(Encoding.Unicode.GetBytes(Environment.MachineName), (uint)HashAlgorithmId.Md5);
		}

		/// <summary>
		/// This machine's identity as text, for the licence service and the registration dialog.
		/// </summary>
		internal string GetMachineCode()
		{
			return Convert.ToBase64String(GetClientData());
		}

		#endregion

		#region Usage record

		/// <summary>
		/// Keeps the usage record (<see cref="RateLimiter"/>) under the licence's registry name:
		/// with a registry licence as a value beside it (the first candidate path that opens),
		/// otherwise as a file beside FilePath (a resource cannot be written), or, where that
		/// folder cannot be written, in the user's local application data, so that a read-only
		/// program folder does not start the trial afresh at every run.
		/// </summary>
		internal void SaveData(byte[] data)
		{
			EnsureRegistryName();
			try
			{
				if (storageKind == Phase.Paused)
				{
					RegistryKey key = null;
					string valueName = null;
					string path = RegistryPath;
					do
					{
						try
						{
							if (OpenRegistryKey(ref key, ref valueName, path, true))
							{
								try
								{
									key.SetValue(RegistryName, data);
									return;
								}
								finally
								{
									key.Close();
								}
							}
						}
						catch
						{
						}
						path = NextRegistryPath(path);
					}
					while (path != null);
				}
				else
				{
					try
					{
						File.WriteAllBytes(UsageFilePath(), data);
					}
					catch
					{
						File.WriteAllBytes(UserUsageFilePath(), data);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The usage record kept by SaveData, or null when there is none.
		/// </summary>
		internal byte[] LoadData()
		{
			EnsureRegistryName();
			try
			{
				if (storageKind == Phase.Paused)
				{
					RegistryKey key = null;
					string valueName = null;
					string path = RegistryPath;
					do
					{
						try
						{
							if (OpenRegistryKey(ref key, ref valueName, path, false))
							{
								try
								{
									byte[] data = key.GetValue(RegistryName) as byte[];
									if (data != null)
										return data;
								}
								finally
								{
									key.Close();
								}
							}
						}
						catch
						{
						}
						path = NextRegistryPath(path);
					}
					while (path != null);
				}
				else
				{
					foreach (string file in new string[] { UsageFilePath(), UserUsageFilePath() })
					{
						if (File.Exists(file))
							return File.ReadAllBytes(file);
					}
				}
			}
			catch
			{
			}

			return null;
		}

		/// <summary>
		/// True when a usage record is kept.
		/// </summary>
		internal bool HasData()
		{
			return LoadData() != null;
		}

		private string UsageFilePath()
		{
			return Path.Combine(Path.GetDirectoryName(FilePath), RegistryName);
		}

		private string UserUsageFilePath()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), RegistryName);
		}

		#endregion
	}
}
