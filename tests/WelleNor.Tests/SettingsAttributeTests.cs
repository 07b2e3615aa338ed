using System.Xml;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The attribute readers and writers that every action's settings are saved and loaded with.
	/// </summary>
	public class SettingsAttributeTests
	{
		private static XmlNode NewNode()
		{
			var document = new XmlDocument();
			return document.AppendChild(document.CreateElement("action"));
		}

		[Fact]
		public void ValuesRoundTripAndBadTextFallsBack()
		{
			XmlNode node = NewNode();
			node.SetAttribute(42, "count");
			node.SetAttribute(true, "flag");
			node.SetAttribute(LogMessageType.Warning, "level");
			Assert.Equal(42, node.GetAttribute(0, "count"));
			Assert.True(node.GetAttribute(false, "flag"));
			Assert.Equal(LogMessageType.Warning, node.GetAttribute(LogMessageType.Normal, "level"));

			node.SetAttribute("not a number", "count");
			node.SetAttribute("Bogus", "level");
			Assert.Equal(7, node.GetAttribute(7, "count"));
			Assert.Equal(LogMessageType.Normal, node.GetAttribute(LogMessageType.Normal, "level"));
			Assert.Equal("fallback", node.GetAttribute("fallback", "missing"));
		}

		[Fact]
		public void ChildElementsKeepTheirOrder()
		{
			XmlNode node = NewNode();
			node.SelectOrCreateChild("first");
			node.SelectOrCreateChild("second");
			Assert.Equal("first", node.FirstChild.Name);
			Assert.Equal("second", node.LastChild.Name);
		}

		[Fact]
		public void NullStringWritesNothing()
		{
			XmlNode node = NewNode();
			Assert.Null(node.SetAttribute((string)null, "name"));
			Assert.Null(node.Attributes["name"]);
		}
	}
}
