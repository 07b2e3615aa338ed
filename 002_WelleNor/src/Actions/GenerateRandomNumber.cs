/*
 * Generates one random number per run as a build step, either an integer in a configured range or
 * a double, and exposes it through RandomNumber. Execute first fetches a Random from the running
 * build's store under a fixed key, creating and storing one on first use, so every instance of
 * this action in the same build draws from one shared sequence. The minimum, maximum and mode are
 * settings: SaveToXml and LoadFromXml persist them under the public property names, and CopyFrom
 * duplicates them, while the generator and result belong to a run.
 */
using System.Xml;
using System;
using System.Drawing;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Security.Cryptography;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public sealed class GenerateRandomNumber: Action
    {
        #region Properties

        /// <summary>
        /// Set by InitializeGenerator at the start of each Execute; it is the build-wide instance,
        /// not one owned by this action.
        /// </summary>
        internal Random Generator;
        /// <summary>
        /// Integer uses MinimumValue and MaximumValue; any other mode ignores them and yields a
        /// double.
        /// </summary>
        internal RandomNumberGenerationMode ModeValue;
        /// <summary>
        /// Number generation type
        /// </summary>
        public RandomNumberGenerationMode Mode
        {
            get { return ModeValue; }
            set { ModeValue = value; }
        }

        internal int MinimumValue;
        /// <summary>
        /// Minimum value should be only integer value valid
        /// </summary>
        public int MinValue
        {
            get { return MinimumValue; }
            set { MinimumValue = value; }
        }

        /// <summary>
        /// Exclusive upper bound in Integer mode: with the defaults 0 and 100, Execute yields 0
        /// through 99.
        /// </summary>
        internal int MaximumValue = 100;
        /// <summary>
        /// Maximum value should be only an integer value
        /// </summary>
        public int MaxValue
        {
            get { return MaximumValue; }
            set { MaximumValue = value; }
        }

        /// <summary>
        /// The build keeps the generator that all steps share under this key; {0} is the store's key.
        /// </summary>
        internal const string StoreKeyFormat = "{0}.Generator";

        static class GlobalStore
        {
            internal const string Key = "GenerateRandomNumber";
        }

        /// <summary>
        /// Determine if randomness should come from local context or be consistent accross program
        /// </summary>
        private void InitializeGenerator()
        {
            object storedGenerator = null;
            // Formats to "GenerateRandomNumber.Generator", the same key for every instance, which
            // is what makes the generator shared.
            string key = string.Format(StoreKeyFormat, GlobalStore.Key);
            // Create-and-store happens only on the first run in a build; later runs reuse the
            // stored instance and continue its sequence.
            if (!RunningBuild.TryGetValue(key, out storedGenerator))
            {
                Generator = new Random();
                RunningBuild.Store(typeof(Random), key, Generator);
            }
            else
            {
                Generator = storedGenerator as Random;
            }
        }
        /// <summary>
        /// Holds a boxed int or double from the last Execute; stays null until the action has run.
        /// </summary>
        private object randomNumber;
        [Help]
        public object RandomNumber
        {
            get { return randomNumber; }
            internal set { randomNumber = value; }
        }
        #endregion

        #region Constructors
        public GenerateRandomNumber()
        {
        }
        #endregion

        #region Overrides
        internal override string GetCategory()
        {
            return "System.Security.Cryptography";
        }
        #endregion

        #region Overrides
        internal override string GetDescription()
        {
            string range;
            // Only Double mode reports the fixed 0 to 1 range; e.g. Integer with 5 and 10 gives
            // "Generate a random Integer number between 5 and 10".
            if (ModeValue != RandomNumberGenerationMode.Double)
            {
                range = string.Format("between {0} and {1}", MinimumValue, MaximumValue);
            }
            else
            {
                range = "between 0 and 1";
            }
            return string.Format("Generate a random {0} number {1}", ModeValue, range);
        }
        #endregion

        #region Overrides
        internal override Image GetIcon()
        {
            return Resources.RandomNumberIcon;
        }
        #endregion

        #region Overrides
        internal override string GetDisplayName()
        {
            return "M_VMM__Root__Engine";
        }
        #endregion

        #region Action Methods
        internal override bool Execute()
        {
            InitializeGenerator();
            // Random.Next returns MinimumValue when both bounds are equal and throws
            // ArgumentOutOfRangeException when MinimumValue is larger.
            if (ModeValue == RandomNumberGenerationMode.Integer)
            {
                RandomNumber = Generator.Next(MinimumValue, MaximumValue);
            }
            else
            {
                // NextDouble yields a value from 0 inclusive to 1 exclusive.
                RandomNumber = Generator.NextDouble();
            }
            return true;
        }
        #endregion

        #region Overrides
        internal override void AddSettingsPages(List<IActionSettingsPage> settingsPages, ref int activePageIndex)
        {
            // Base pages come first, so the random-number editor is appended after them.
            base.AddSettingsPages(settingsPages, ref activePageIndex);
            settingsPages.Add(new RandomNumberSettingsEditor());
        }
        #endregion

        #region Overrides
        internal override void SaveToXml(XmlNode entry)
        {
            base.SaveToXml(entry);
            XmlAttribute minAttribute;
            minAttribute = CommonHelpers.SetAttribute(entry, MinimumValue, "MinValue");
            XmlAttribute maxAttribute;
            maxAttribute = CommonHelpers.SetAttribute(entry, MaximumValue, "MaxValue");
            XmlAttribute modeAttribute;
            modeAttribute = CommonHelpers.SetAttribute<RandomNumberGenerationMode>(entry, ModeValue, "Mode");
        }
        #endregion

        #region Overrides
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // The current field value is passed with each name, and the names match those written
            // by SaveToXml.
            MinimumValue = CommonHelpers.GetAttribute(node, MinimumValue, "MinValue");
            MaximumValue = CommonHelpers.GetAttribute(node, MaximumValue, "MaxValue");
            ModeValue = CommonHelpers.GetAttribute<RandomNumberGenerationMode>(node, ModeValue, "Mode");
        }
        #endregion

        #region Overrides
        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            GenerateRandomNumber source = action as GenerateRandomNumber;
            // Copies only settings; Generator and RandomNumber are left as they are.
            MinimumValue = source.MinimumValue;
            MaximumValue = source.MaximumValue;
            ModeValue = source.ModeValue;
        }
        #endregion
    }
}
