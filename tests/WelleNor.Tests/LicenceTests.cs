using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI2;
using WelleNor.Stubs.LicenceServer;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The licence store on a fresh machine: an evaluation whose trial runs out, and a licence
	/// service that refuses. Each store keeps its licence and usage record in a temporary folder.
	/// The register dialog needs a display (run under xvfb-run).
	/// </summary>
	[Collection("Licence")]
	public class LicenceTests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "WelleNorLicence" + Guid.NewGuid().ToString("N"));

		public LicenceTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			ErrorReporter2.Manager = null;
			Directory.Delete(folder, true);
		}

		private ComRegistryStore NewStore()
		{
			ComRegistryStore store = new ComRegistryStore();
			store.FilePath = Path.Combine(folder, "licence");
			return store;
		}

		[Fact]
		public void FreshStoreIsAnEvaluationThatCanBeContinued()
		{
			ComRegistryStore store = NewStore();
			ErrorReporter2.Manager = store;

			Assert.True(ErrorReporter2.IsEvaluation());
			Assert.True(ErrorReporter2.IsUnregistered());
			Assert.False(ErrorReporter2.IsExpired());
			Assert.Equal(BehaviorFlags.None, store.Status);
			Assert.Equal(DateTime.Today.AddDays(ComRegistryStore.TrialDays), store.GetExpiry());
			// The first run recorded the trial's start beside the licence file.
			Assert.Single(Directory.GetFiles(folder));

			Assert.True(RegisterWithContinue(store));
			Assert.True(ErrorReporter2.IsEvaluation());
		}

		[Fact]
		public void TrialStartedBeforeThePeriodHasExpiredAndRegisterRefuses()
		{
			NewStore().GetSessionContext().WindowOffset(ComRegistryStore.TrialDays + 10);

			ComRegistryStore store = NewStore();
			ErrorReporter2.Manager = store;

			Assert.True(ErrorReporter2.IsExpired());
			Assert.True(ErrorReporter2.IsEvaluation());
			Assert.Equal(BehaviorFlags.Bit7, store.Status);
			Assert.False(RegisterWithContinue(store));
		}

		/// <summary>
		/// Where the licence's folder cannot be written, the trial's start is kept for the user,
		/// so that a later start still counts the days from it.
		/// </summary>
		[Fact]
		public void TrialStartIsKeptForTheUserWhereTheLicenceFolderCannotBeWritten()
		{
			ComRegistryStore first = NewStore();
			first.FilePath = Path.Combine(folder, "missing", "licence");
			first.GetSessionContext().WindowOffset(ComRegistryStore.TrialDays + 10);
			string kept = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), first.RegistryName);
			try
			{
				ComRegistryStore store = NewStore();
				store.FilePath = first.FilePath;
				ErrorReporter2.Manager = store;
				Assert.True(ErrorReporter2.IsExpired());
			}
			finally
			{
				File.Delete(kept);
			}
		}

		[Fact]
		public void OnlineActivationFails()
		{
			string saved = Environment.GetEnvironmentVariable(ComRegistryStore.ServiceUrlVariable);
			try
			{
				ComRegistryStore store = NewStore();
				// A validation key of the test's own, so that the request can be signed (the
				// product's key is a hidden string).
				store.SourceText = Convert.ToBase64String(Guid.NewGuid().ToByteArray());

				Environment.SetEnvironmentVariable(ComRegistryStore.ServiceUrlVariable, null);
				Assert.False(store.ActivateOnline("key", "user"));

				using (RefusingLicenceServer server = new RefusingLicenceServer())
				{
					Environment.SetEnvironmentVariable(ComRegistryStore.ServiceUrlVariable, server.BaseAddress);
					Assert.False(store.ActivateOnline("key", "user"));
				}

				Assert.False(store.LoadState());
				Assert.True(store.IsRestricted());
			}
			finally
			{
				Environment.SetEnvironmentVariable(ComRegistryStore.ServiceUrlVariable, saved);
			}
		}

		/// <summary>
		/// Registers the store through its dialog, choosing "Continue evaluation" (the dialog's
		/// accept button) as soon as it shows.
		/// </summary>
		private static bool RegisterWithContinue(ComRegistryStore store)
		{
			bool registered = false;
			bool shown = false;
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					using (RegisterRequest request = new RegisterRequest(store))
					{
						request.Shown += (sender, e) =>
						{
							shown = true;
							((Button)request.AcceptButton).PerformClick();
						};
						registered = store.Register(request);
					}
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null)
				throw new Exception("register dialog failed", failure);
			Assert.True(shown);
			return registered;
		}
	}
}
