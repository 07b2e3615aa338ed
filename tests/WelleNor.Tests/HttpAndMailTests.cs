using System.IO;
using System.Linq;
using WelleNor.Actions;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// HttpDownloadFile against an HTTP server on 127.0.0.1 and SendEMail against an SMTP sink on
	/// 127.0.0.1, each run from a saved project.
	/// </summary>
	[Collection("Console")]
	public class HttpAndMailTests
	{
		[Fact]
		public void HttpDownloadWritesTheFileAndA404FailsTheStep()
		{
			using (HttpFileServer server = new HttpFileServer())
			using (ActionTestProject test = new ActionTestProject())
			{
				byte[] content = Enumerable.Range(0, 50000).Select(i => (byte)(i * 7)).ToArray();
				File.WriteAllBytes(Path.Combine(server.Folder, "data.bin"), content);
				HttpDownloadFile found = test.Add(new HttpDownloadFile { url = server.Prefix + "data.bin", destinationFile = test.RealPath("data.bin") });
				HttpDownloadFile missing = test.Add(new HttpDownloadFile { url = server.Prefix + "none.bin", destinationFile = test.RealPath("none.bin") });

				Assert.Equal(ActionResult.Failure, test.Run());
				Assert.Equal(ActionResult.Success, test.After(found).Result);
				Assert.Equal(content, File.ReadAllBytes(test.RealPath("data.bin")));
				Assert.Equal(ActionResult.Failure, test.After(missing).Result);
				Assert.True(test.Logged(missing, LogMessageType.Error, "404"), string.Join("\n", test.Log));
			}
		}

		[Fact]
		public void SendEMailDeliversToEveryRecipientWithTheAttachment()
		{
			using (SmtpSink sink = new SmtpSink())
			using (ActionTestProject test = new ActionTestProject())
			{
				File.WriteAllText(test.RealPath("report.txt"), "build report");
				SendEMail mail = test.Add(new SendEMail());
				mail.host = "127.0.0.1";
				mail.port = sink.Port.ToString();
				mail.fromAddress = "build@example.org";
				mail.fromName = "Build";
				mail.toAddresses.AddRange(new[] { "ann@example.org", "bob@example.org" });
				mail.toNames.AddRange(new[] { "Ann", "Bob" });
				mail.ccAddresses.Add("cy@example.org");
				mail.ccNames.Add("Cy");
				mail.bccAddresses.Add("dee@example.org");
				mail.bccNames.Add("Dee");
				mail.subject = "Build done";
				mail.bodyText = "See the report.";
				mail.attachments.Add(test.RealPath("report.txt"));

				Assert.True(test.Run() == ActionResult.Success, string.Join("\n", test.Log));
				SmtpSink.Message message = Assert.Single(sink.Messages);
				Assert.Equal("<build@example.org>", message.From);
				Assert.Equal(new[] { "<ann@example.org>", "<bob@example.org>", "<cy@example.org>", "<dee@example.org>" }, message.Recipients.OrderBy(r => r));
				Assert.Contains("Subject: Build done", message.Data);
				Assert.Contains("report.txt", message.Data);
				Assert.DoesNotContain("dee@example.org", message.Data);
			}
		}

		[Fact]
		public void SendEMailToAnUnknownHostFailsTheStep()
		{
			using (ActionTestProject test = new ActionTestProject())
			{
				SendEMail mail = test.Add(new SendEMail());
				mail.host = "no-such-host.invalid";
				mail.fromAddress = "build@example.org";
				mail.toAddresses.Add("ann@example.org");
				mail.toNames.Add("Ann");

				Assert.Equal(ActionResult.Failure, test.Run());
				Assert.True(test.Log.Any(l => l.StartsWith(mail.ActionID + " " + LogMessageType.Error + " ")), string.Join("\n", test.Log));
			}
		}
	}
}
