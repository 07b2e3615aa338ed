using System;
using System.Security.Cryptography;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Diagnostics;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace WelleNor.ActionSettingsUI2
{
	public sealed partial class ComRegistryStore
	{
		internal BehaviorFlags RunChecks()
		{
			try
			{
				// The error list is cleared on each run, so it holds only the exceptions from this
				// call.
				ErrorContext.Clear();
				Result = BehaviorFlags.None;

				// When the signature check fails, this returns at once with only Bit2 set and
				// skips every other check.
				if (!this.VerifyOwnSignature())
				{
					Result |= BehaviorFlags.Bit2;
					return Result;
				}

				if ((int)(Flags & AccessFlags3.Core) != 0)
				{
					if ((int)(Flags & AccessFlags3.Strict) != 0)
						RefreshStatus();
					else
						RefreshPages();
				}

				if (IsInvalidated())
					Result |= BehaviorFlags.Bit18;

				if ((int)(Flags & AccessFlags3.SessionReset) != 0)
					ResetSessionFlag();

				if ((int)(Flags & AccessFlags3.AssemblyIdentity) != 0)
				{
					if (!VerifyAssemblyIdentity())
						Result |= BehaviorFlags.Bit3;
				}

				if ((int)(Flags & AccessFlags3.Timestamp) != 0)
				{
					if (DateTime.Now > ExpiryDate)
						Result |= BehaviorFlags.Bit4;
				}

				if ((int)(Flags & AccessFlags3.License2) != 0)
				{
					// Bit5 is set in both designer and runtime use unless the matching exemption
					// flag is present.
					if (LicenseManager.UsageMode == LicenseUsageMode.Designtime && (int)(Flags & AccessFlags3.NoDesigner) == 0)
						Result |= BehaviorFlags.Bit5;

					if (LicenseManager.UsageMode == LicenseUsageMode.Runtime && (int)(Flags & AccessFlags3.NoRuntime) == 0)
						Result |= BehaviorFlags.Bit5;
				}

				if ((Flags & AccessFlags3.Expiry) != 0)
				{
					// A clock set back (a stored usage date lies in the future) sets Bit10 and
					// skips the trial, renewal and third counters.
					if (GetSessionContext().IsLimited())
						Result |= BehaviorFlags.Bit10;
					else
					{
						// Refresh runs before the counters are read so they reflect the current
						// session.
						GetSessionContext().Refresh();

						if ((Flags & AccessFlags3.TrialPeriod) != 0)
						{
							if (GetSessionContext().GetTrialCount() > FirstThreshold)
								Result |= BehaviorFlags.Bit7;
						}

						if ((Flags & AccessFlags3.RenewalPeriod) != 0)
						{
							if (GetSessionContext().GetRenewalCount() > HeaderExtra)
								Result |= BehaviorFlags.Bit8;
						}

						if ((Flags & AccessFlags3.ThirdPeriod) != 0)
						{
							if (GetSessionContext().GetThirdCount() > HeaderTag)
								Result |= BehaviorFlags.Bit9;
						}
					}
				}

				if ((int)(Flags & AccessFlags3.Instance2) != 0)
				{
					try
					{
						// The semaphore's initial and maximum counts are both HeaderFlags, so that
						// many instances can hold it at once. WaitOne(0) does not block and fails
						// as soon as every slot is taken.
						connection = new System.Threading.Semaphore((int)HeaderFlags, (int)HeaderFlags, AccountName);

						if (!connection.WaitOne(0, true))
						{
							this.ReleaseConnection(false);
							Result |= BehaviorFlags.Bit12;
						}
					}
					catch (System.Exception e)
					{
						this.ReleaseConnection(false);
						ErrorContext.Add(BehaviorFlags.Bit12, (object)e);
						Result |= BehaviorFlags.Bit12;
					}
				}

				if ((Flags & AccessFlags3.Renewal) != 0)
				{
					try
					{
						// Converts minutes to milliseconds. For example, 30 minutes gives
						// 1,800,000. The result is cast to uint.
						inputStream = new CheckTimer((uint)(HeaderCount * 1000 * 60), 0U, new EventHandler(this.OnRenewalTimerElapsed));
					}
					catch (System.Exception e)
					{
						this.ReleaseInputStream();
						ErrorContext.Add(BehaviorFlags.Bit13, (object)e);
						Result |= BehaviorFlags.Bit13;
					}
				}

				if ((Flags & AccessFlags3.Trial) != 0)
				{
					try
					{
						// A value of zero or less means the trial minutes are used up, so no timer
						// is started.
						int tt = HeaderOffset - GetSessionContext().DayCount();

						if (tt <= 0)
							Result |= BehaviorFlags.Bit14;
						else
						{
							// The timer first fires after the smaller of five minutes and the
							// minutes left, then repeats every five minutes. With 12 minutes left
							// it fires at 5 and then every 5. With 3 left it fires once at 3,
							// because a period of 0 means it does not repeat.
							int ga = 5;
							int jc = 5;

							if (tt <= 5)
							{
								ga = tt;
								jc = 0;
							}

							outputStream = new CheckTimer((uint)(ga * 1000 * 60), (uint)(jc * 1000 * 60), new EventHandler(this.OnTimerTick));
						}
					}
					catch (System.Exception e)
					{
						this.ReleaseOutputStream();
						ErrorContext.Add(BehaviorFlags.Bit14, (object)e);
						Result |= BehaviorFlags.Bit14;
					}
				}

				if ((int)(Flags & AccessFlags3.Location) != 0)
				{
					if (!this.CheckCallerAssembly())
						Result |= BehaviorFlags.Bit16;
				}

				if ((int)(Flags & AccessFlags3.Signature) != 0)
				{
					if (!this.CheckAssemblyHash())
						Result |= BehaviorFlags.Bit17;
				}

				if ((int)(Flags & AccessFlags3.Environment) != 0)
				{
					if (NativeMethods2.IsDebuggerAttached())
						Result |= BehaviorFlags.Bit19;
				}

				if ((int)(Flags & AccessFlags3.Hash) != 0)
				{
					if (!this.CheckBlockedNames())
						Result |= BehaviorFlags.Bit20;
				}

				if ((Flags & AccessFlags3.Clock) != 0)
				{
					// Allows four minutes of clock drift. With CreatedAt at 10:00, Bit21 is set
					// only when the current time is before 9:56.
					DateTime adjDateTime = this.CreatedAt.AddMinutes(-4.0);
					long filename = adjDateTime.Ticks;

					if (filename > DateTime.Now.Ticks)
						Result |= BehaviorFlags.Bit21;
				}

				if ((Flags & AccessFlags3.Origin) != 0)
				{
					if (!this.CheckRemoteLicense())
						Result |= BehaviorFlags.Bit22;
				}
			}
			catch (System.Exception ex)
			{
				ErrorContext.Add(BehaviorFlags.Bit11, (object)ex);
				// Assignment, not OR: any unexpected exception throws away the bits gathered so
				// far, so the result holds Bit11 alone.
				Result = BehaviorFlags.Bit11;
			}

			return Result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckBlockedNames()
		{
			// The catch here returns false if anything escapes the inner method. A false result
			// sets Bit20.
			try
			{
				return this.MatchesBlockedName();
			}
			catch
			{
			}

			return false;
		}

		private bool MatchesBlockedName()
		{
			try
			{
				Assembly systemAssemblyWithEnvFlags = Assembly.Load(StringTable.ReadString(36876));
				Type environmentType = systemAssemblyWithEnvFlags.GetType("System.Environment");
				// Reads Environment.CommandLine through reflection and walks ApplicationName and
				// FileName. A null anywhere along the chain throws, which is logged under Bit20
				// and returns false.
				PropertyInfo propInfo = environmentType.GetProperty("CommandLine", BindingFlags.Static | BindingFlags.Public);
				object xx = propInfo.GetValue(null, null);
				propInfo = xx.GetType().GetProperty("ApplicationName", BindingFlags.Instance | BindingFlags.Public);
				object yy = propInfo.GetValue(xx, null);
				propInfo = yy.GetType().GetProperty("FileName", BindingFlags.Instance | BindingFlags.Public);
				object zz = propInfo.GetValue(yy, null);
				string vsprocName = zz.ToString();

				// BlockedNames is a '#'-separated list. A suffix is appended to each entry before
				// it is turned from a wildcard into a regex. An empty entry still builds a
				// pattern.
				string[] vsprocNames = this.BlockedNames.Split('#');

				foreach (string name in vsprocNames)
				{
					string bb = StringHelper.WildcardToRegex(name + StringTable.ReadString(2303));
					var aa = new System.Text.RegularExpressions.Regex(bb);

					if (aa.IsMatch(vsprocName))
						return true;
				}
			}
			catch (System.Exception ex)
			{
				ErrorContext.Add(BehaviorFlags.Bit20, (object)ex);
				return false;
			}

			return false;
		}

		private bool IsKnownHostAssembly(string assemblyName)
		{
			assemblyName = assemblyName.ToLower();

			string[] removedSuffixes =
			{
				".debugger.dll", ".codecoverage.dll", ".codecoverage.strings.dll", ".codecoveragewrapperif.dll", ".dialogs.cpp.dll", ".extensions.cpp.dll", ".qtintegration.dll", ".qtintegration.strings.dll", ".tools.common.dll", ".tools.utilities.dll"
			};

			foreach (string removedSuffix in removedSuffixes)
			{
				// Uses Contains, not EndsWith, so a suffix that appears anywhere in the lowercased
				// name counts as a match.
				if (assemblyName.Contains(removedSuffix))
					return true;
			}

			return false;
		}

		private void FindCallerAssembly()
		{
			try
			{
				if (this.OwnerAssembly == null)
				{
					StackTrace resultTrace = new StackTrace();

					// Frames are scanned from the innermost outward. The first frame whose
					// assembly is not a listed host assembly becomes OwnerAssembly. The result is
					// kept, so later calls do not scan again.
					for (int i = 0; i < resultTrace.FrameCount; i++)
					{
						StackFrame frame = resultTrace.GetFrame(i);
						MethodBase the_method = frame.GetMethod();

						if (the_method != null)
						{
							Type the_type = the_method.DeclaringType;

							if (the_type != null)
							{
								Assembly tempAssy = the_type.Assembly;

								if (!this.IsKnownHostAssembly(tempAssy.GetName().Name))
								{
									this.OwnerAssembly = tempAssy;
									return;
								}
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		internal bool CheckCallerAssembly()
		{
			try
			{
				this.FindCallerAssembly();

				// With no configured identity or no owner assembly found, the check fails.
				if (this.AssemblyIdentity != null && this.OwnerAssembly != null)
				{
					AssemblyName asmName = this.OwnerAssembly.GetName();
					return this.MatchesAssemblyIdentity(asmName);
				}
				else
					return false;
			}
			catch (System.Exception e)
			{
				ErrorContext.Add(BehaviorFlags.Bit16, (object)e);
			}

			return false;
		}

		internal bool MatchesAssemblyIdentity(AssemblyName asn)
		{
			if ((int)(MatchMode & AccessFlags2.First) != 0)
			{
				if (asn.Name != AssemblyIdentity.Name)
					return false;
			}

			if ((int)(MatchMode & AccessFlags2.Second) != 0)
			{
				if (asn.Version.Major != AssemblyIdentity.Version.Major)
					return false;
			}

			if ((int)(MatchMode & AccessFlags2.Third) != 0)
			{
				if (asn.Version.Minor != AssemblyIdentity.Version.Minor)
					return false;
			}

			if ((int)(MatchMode & AccessFlags2.Fourth) != 0)
			{
				if (asn.Version.Build != AssemblyIdentity.Version.Build)
					return false;
			}

			if ((int)(MatchMode & AccessFlags2.Fifth) != 0)
			{
				if (asn.Version.Revision != AssemblyIdentity.Version.Revision)
					return false;
			}

			if ((int)(MatchMode & AccessFlags2.Seventh) != 0)
			{
				// Compares the full 8-byte public key token.
				if (!StringHelper.BytesEqual(asn.GetPublicKeyToken(), 0, AssemblyIdentity.GetPublicKeyToken(), 0, 8))
					return false;
			}

			return true;
		}

		internal bool CheckAssemblyHash()
		{
			try
			{
				this.FindCallerAssembly();

				if (this.OwnerAssembly != null)
				{
					byte[] aa = this.OwnerAssembly.GetName().GetPublicKey();

					// An assembly without a public key fails, and its file is never checked.
					if (aa != null && aa.Length > 0)
					{
						string the_str = this.OwnerAssembly.Location;
						return this.CheckAssemblyName(the_str);
					}
				}
			}
			catch (System.Exception e)
			{
				ErrorContext.Add(BehaviorFlags.Bit17, (object)e);
			}

			return false;
		}

		internal bool CheckAssemblyName(string fileSource)
		{
			bool fileHasSig = false;
			bool fileSignatureVerified = AuthenticodeSigner.VerifyFile(fileSource, true, ref fileHasSig);

			// An unsigned file fails, whatever the verification call returns.
			if (fileHasSig)
				return fileSignatureVerified;

			return false;
		}

		internal void OnRenewalTimerElapsed(object sender, EventArgs e)
		{
			this.ReleaseInputStream();
			Result |= BehaviorFlags.Bit13;

			// The finished event is raised after Bit13 is set, so handlers see the updated Result.
			if (this.finished != null)
				this.finished(this, EventArgs.Empty);
		}
	}
}
