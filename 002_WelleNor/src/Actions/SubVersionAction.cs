/*
 * Defines a build action whose settings, 28 per-instance fields, are seeded from one shared
 * options object, copied between instances, round-tripped through XML attributes and finally
 * turned into launch parameters for an external executable. A static constructor creates the
 * shared options once and registers them with BuildManager.Default, so every instance reads the
 * same object. InitDefaults copies part of the shared options into a new action. CopyFrom,
 * LoadFromXml and SaveToXml each handle the full field set, with load and save using matching
 * string-table keys. Prepare takes the executable path from the shared options, rejects an empty
 * one, hands every field to an Append call and only then calls the base Prepare.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.IO;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Подверсия
    /// </summary>
    public class SubVersionAction : RunExternalProgramAction
    {
        /// <summary>
        /// Runs once, before the type is first used, so SharedOptions exists before any instance
        /// calls InitDefaults or Prepare. The same object is registered with BuildManager.Default
        /// right after it is created, so the registered object and the static field are one
        /// reference.
        /// </summary>
        static SubVersionAction()
        {
            SharedOptions = SubversionOptionsFactory.GetInstance();
            BuildManager.Default.Register(SharedOptions);
        }

        #region Переменные
        /// <summary>
        /// Static and shared by all instances. InitDefaults reads text and flag options from it
        /// when an action is created, and Prepare reads TextOptionOne as the executable path. A
        /// change made to it therefore affects every action initialised or prepared afterwards.
        /// </summary>
        internal static SubversionOptions SharedOptions;
        /// <summary>
        /// The tab title of the Subversion settings page.
        /// </summary>
        internal const string CONTROL_NAME = "Subversion";
        /// <summary>
        /// Each per-instance field from here down appears in CopyFrom, LoadFromXml, SaveToXml and
        /// Prepare. A new field has to be added to all four to be copied, persisted and passed on
        /// at launch.
        /// </summary>
        internal string RepositoryUrl;
        internal string WorkingCopyPath;
        internal string ExportTargetPath;
        internal bool IgnoreExternals;
        internal bool Recursive;
        internal bool Quiet;
        internal string Revision;
        internal bool ForceOverwrite;
        internal bool CleanupFirst;
        internal bool UseLocalCopy;
        internal string UserName;
        internal string Password;
        internal string ConfigDirectory;
        internal bool TrustServerCertificate;
        internal bool NonInteractive;
        internal bool IgnoreKeywords;
        internal bool ShowDiff;
        internal bool AllowMixedRevisions;
        internal bool KeepLocalChanges;
        internal bool PreserveTimestamps;
        internal bool ProxyEnabled;
        internal string ProxyHost;
        internal string ProxyUser;
        internal bool PreserveEol;
        internal bool StripWhitespace;
        internal bool UseCredentials;
        internal bool ExportOnly;
        /// <summary>
        /// The initialiser gives true, but InitDefaults overwrites it with FlagOptionSix. For
        /// example, if that flag is false, a freshly initialised action starts with IsEnabled
        /// false.
        /// </summary>
        internal bool IsEnabled = true;
        #endregion
        #region Методы

        /// <summary>
        /// Конструктор.
        /// </summary>
        public SubVersionAction()
            : base()
        {

        }

        #endregion

        #region Методы перезаписываемые

        /// <summary>
        /// Получает наименование действия.
        /// </summary>
        internal override string GetCategory()
        {
            // The category text is read from the string table by key rather than written as a
            // literal.
            return StringTable.ReadString(20492);
        }

        /// <summary>
        /// Получает изображение для значка действия.
        /// </summary>
        internal override Image GetIcon()
        {
            return SubVersionActionIcon.GetImage();
        }

        /// <summary>
        /// Пополняет переданный список.
        /// </summary>
        /// <param name="Descriptions">Список для пополнения.</param>
        internal override void AddDependencies(List<string> Descriptions)
        {
            base.AddDependencies(Descriptions);
            // The base dependencies are added first, and this action's single extra entry follows
            // them through ListAdder.
            ListAdder.Add(Descriptions, StringTable.ReadString(26977));
        }

        /// <summary>
        /// Загружает значения по умолчанию.
        /// </summary>
        public override void InitDefaults()
        {
            // Base defaults are applied first. Only the thirteen fields assigned below are then
            // taken from SharedOptions. The rest, for example ExportTargetPath, CleanupFirst and
            // ShowDiff, keep whatever value they already held.
            BaseDefaultsInitializer.Invoke(this);
            // The mapping is not by position. TextOptionOne is skipped here because Prepare uses
            // it as the executable path. FlagOptionFive feeds PreserveTimestamps and FlagOptionSix
            // feeds IsEnabled, so check each pairing before adding or moving options.
            this.RepositoryUrl = SharedOptions.TextOptionTwo;
            this.WorkingCopyPath = SharedOptions.TextOptionThree;
            this.IgnoreExternals = SharedOptions.FlagOptionOne;
            this.Recursive = SharedOptions.FlagOptionTwo;
            this.Quiet = SharedOptions.FlagOptionThree;
            this.Revision = SharedOptions.TextOptionFour;
            this.ForceOverwrite = SharedOptions.FlagOptionFour;
            this.IsEnabled = SharedOptions.FlagOptionSix;
            this.UserName = SharedOptions.TextOptionFive;
            this.Password = SharedOptions.TextOptionSix;
            this.PreserveTimestamps = SharedOptions.FlagOptionFive;
            this.ProxyHost = SharedOptions.TextOptionSeven;
            this.ProxyUser = SharedOptions.TextOptionEight;
        }

        /// <summary>
        /// Копирует все параметры действия из указанного действия.
        /// </summary>
        /// <param name="name">Действие, из которого брать параметры.</param>
        internal override void CopyFrom(Action name)
        {
            // The base settings are copied first. The argument is cast with as, so callers are
            // expected to pass a SubVersionAction. All 28 fields are copied below, including those
            // that InitDefaults never sets.
            base.CopyFrom(name);
            SubVersionAction oth = name as SubVersionAction;
            this.RepositoryUrl = oth.RepositoryUrl;
            this.WorkingCopyPath = oth.WorkingCopyPath;
            this.ExportTargetPath = oth.ExportTargetPath;
            this.IgnoreExternals = oth.IgnoreExternals;
            this.Recursive = oth.Recursive;
            this.Quiet = oth.Quiet;
            this.Revision = oth.Revision;
            this.ForceOverwrite = oth.ForceOverwrite;
            this.IsEnabled = oth.IsEnabled;
            this.CleanupFirst = oth.CleanupFirst;
            this.UseLocalCopy = oth.UseLocalCopy;
            this.UserName = oth.UserName;
            this.Password = oth.Password;
            this.ConfigDirectory = oth.ConfigDirectory;
            this.TrustServerCertificate = oth.TrustServerCertificate;
            this.NonInteractive = oth.NonInteractive;
            this.IgnoreKeywords = oth.IgnoreKeywords;
            this.ShowDiff = oth.ShowDiff;
            this.AllowMixedRevisions = oth.AllowMixedRevisions;
            this.KeepLocalChanges = oth.KeepLocalChanges;
            this.PreserveTimestamps = oth.PreserveTimestamps;
            this.ProxyEnabled = oth.ProxyEnabled;
            this.ProxyHost = oth.ProxyHost;
            this.ProxyUser = oth.ProxyUser;
            this.PreserveEol = oth.PreserveEol;
            this.StripWhitespace = oth.StripWhitespace;
            this.UseCredentials = oth.UseCredentials;
            this.ExportOnly = oth.ExportOnly;
        }

        /// <summary>
        /// Выполняет загрузку параметров действия из Xml.
        /// </summary>
        /// <param name="name">Xml, из которого загружать параметры.</param>
        internal override void LoadFromXml(XmlNode name)
        {
            // The base attributes are loaded first. Each call below passes the node, the field's
            // current value and an attribute name read from the string table. Every field uses the
            // same key as in SaveToXml, so changing a key on only one side would stop that value
            // from being read back.
            base.LoadFromXml(name);
            this.RepositoryUrl = CommonHelpers.GetAttribute(name, RepositoryUrl, StringTable.ReadString(26984));
            this.WorkingCopyPath = CommonHelpers.GetAttribute(name, WorkingCopyPath, StringTable.ReadString(21547));
            this.ExportTargetPath = CommonHelpers.GetAttribute(name, ExportTargetPath, StringTable.ReadString(27001));
            this.IgnoreExternals = CommonHelpers.GetAttribute(name, IgnoreExternals, StringTable.ReadString(24161));
            this.Recursive = CommonHelpers.GetAttribute(name, Recursive, StringTable.ReadString(24172));
            this.Quiet = CommonHelpers.GetAttribute(name, Quiet, StringTable.ReadString(23631));
            this.Revision = CommonHelpers.GetAttribute(name, Revision, StringTable.ReadString(27018));
            this.ForceOverwrite = CommonHelpers.GetAttribute(name, ForceOverwrite, StringTable.ReadString(27037));
            this.IsEnabled = CommonHelpers.GetAttribute(name, IsEnabled, StringTable.ReadString(24196));
            this.CleanupFirst = CommonHelpers.GetAttribute(name, CleanupFirst, StringTable.ReadString(27060));
            this.UseLocalCopy = CommonHelpers.GetAttribute(name, UseLocalCopy, StringTable.ReadString(27091));
            this.UserName = CommonHelpers.GetAttribute(name, UserName, StringTable.ReadString(27114));
            this.Password = CommonHelpers.GetAttribute(name, Password, StringTable.ReadString(27129));
            this.ConfigDirectory = CommonHelpers.GetAttribute(name, ConfigDirectory, StringTable.ReadString(27146));
            this.TrustServerCertificate = CommonHelpers.GetAttribute(name, TrustServerCertificate, StringTable.ReadString(27173));
            this.NonInteractive = CommonHelpers.GetAttribute(name, NonInteractive, StringTable.ReadString(27186));
            this.IgnoreKeywords = CommonHelpers.GetAttribute(name, IgnoreKeywords, StringTable.ReadString(27211));
            this.ShowDiff = CommonHelpers.GetAttribute(name, ShowDiff, StringTable.ReadString(27230));
            this.AllowMixedRevisions = CommonHelpers.GetAttribute(name, AllowMixedRevisions, StringTable.ReadString(27253));
            this.KeepLocalChanges = CommonHelpers.GetAttribute(name, KeepLocalChanges, StringTable.ReadString(27274));
            this.PreserveTimestamps = CommonHelpers.GetAttribute(name, PreserveTimestamps, StringTable.ReadString(27281));
            this.ProxyEnabled = CommonHelpers.GetAttribute(name, ProxyEnabled, StringTable.ReadString(27298));
            this.ProxyHost = CommonHelpers.GetAttribute(name, ProxyHost, StringTable.ReadString(27327));
            this.ProxyUser = CommonHelpers.GetAttribute(name, ProxyUser, StringTable.ReadString(27346));
            this.PreserveEol = CommonHelpers.GetAttribute(name, PreserveEol, StringTable.ReadString(27363));
            this.StripWhitespace = CommonHelpers.GetAttribute(name, StripWhitespace, StringTable.ReadString(27386));
            this.UseCredentials = CommonHelpers.GetAttribute(name, UseCredentials, StringTable.ReadString(27413));
            this.ExportOnly = CommonHelpers.GetAttribute(name, ExportOnly, StringTable.ReadString(27430));
        }

        /// <summary>
        /// Выполняет сохранение параметров действия в Xml.
        /// </summary>
        /// <param name="name">Куда сохранять параметры.</param>
        internal override void SaveToXml(XmlNode name)
        {
            // Writes the same 28 fields, under the same string-table keys and in the same order,
            // that LoadFromXml reads. The base attributes are written before this action's own.
            base.SaveToXml(name);
            CommonHelpers.SetAttribute(name, RepositoryUrl, StringTable.ReadString(26984));
            CommonHelpers.SetAttribute(name, WorkingCopyPath, StringTable.ReadString(21547));
            CommonHelpers.SetAttribute(name, ExportTargetPath, StringTable.ReadString(27001));
            CommonHelpers.SetAttribute(name, IgnoreExternals, StringTable.ReadString(24161));
            CommonHelpers.SetAttribute(name, Recursive, StringTable.ReadString(24172));
            CommonHelpers.SetAttribute(name, Quiet, StringTable.ReadString(23631));
            CommonHelpers.SetAttribute(name, Revision, StringTable.ReadString(27018));
            CommonHelpers.SetAttribute(name, ForceOverwrite, StringTable.ReadString(27037));
            CommonHelpers.SetAttribute(name, IsEnabled, StringTable.ReadString(24196));
            CommonHelpers.SetAttribute(name, CleanupFirst, StringTable.ReadString(27060));
            CommonHelpers.SetAttribute(name, UseLocalCopy, StringTable.ReadString(27091));
            CommonHelpers.SetAttribute(name, UserName, StringTable.ReadString(27114));
            CommonHelpers.SetAttribute(name, Password, StringTable.ReadString(27129));
            CommonHelpers.SetAttribute(name, ConfigDirectory, StringTable.ReadString(27146));
            CommonHelpers.SetAttribute(name, TrustServerCertificate, StringTable.ReadString(27173));
            CommonHelpers.SetAttribute(name, NonInteractive, StringTable.ReadString(27186));
            CommonHelpers.SetAttribute(name, IgnoreKeywords, StringTable.ReadString(27211));
            CommonHelpers.SetAttribute(name, ShowDiff, StringTable.ReadString(27230));
            CommonHelpers.SetAttribute(name, AllowMixedRevisions, StringTable.ReadString(27253));
            CommonHelpers.SetAttribute(name, KeepLocalChanges, StringTable.ReadString(27274));
            CommonHelpers.SetAttribute(name, PreserveTimestamps, StringTable.ReadString(27281));
            CommonHelpers.SetAttribute(name, ProxyEnabled, StringTable.ReadString(27298));
            CommonHelpers.SetAttribute(name, ProxyHost, StringTable.ReadString(27327));
            CommonHelpers.SetAttribute(name, ProxyUser, StringTable.ReadString(27346));
            CommonHelpers.SetAttribute(name, PreserveEol, StringTable.ReadString(27363));
            CommonHelpers.SetAttribute(name, StripWhitespace, StringTable.ReadString(27386));
            CommonHelpers.SetAttribute(name, UseCredentials, StringTable.ReadString(27413));
            CommonHelpers.SetAttribute(name, ExportOnly, StringTable.ReadString(27430));
        }

        /// <summary>
        /// Проверяет настройки и формирует параметры запуска.
        /// </summary>
        internal override void Prepare()
        {
            // The executable path belongs to the shared options, not to the action. It is re-read
            // from TextOptionOne on every Prepare call, so a changed setting takes effect on the
            // next run.
            ExePath = SharedOptions.TextOptionOne;
            // If the path is null or empty, the exception is thrown before any field is appended
            // and before base.Prepare runs, so nothing below happens.
            if (CommonHelpers.IsNullOrEmpty(ExePath))
            {
                throw ExceptionFactory.Create(StringTable.ReadString(27459));
            }
            // Boolean fields go through AppendLog and string fields through AppendExpanded. Each
            // of the 28 fields is passed exactly once, paired with its own string-table label, and
            // the calls run in this fixed sequence every time.
            AppendLog(StringTable.ReadString(27689), CleanupFirst);
            AppendExpanded(StringTable.ReadString(27714), Revision);
            AppendExpanded(StringTable.ReadString(27739), UserName);
            AppendExpanded(StringTable.ReadString(27760), Password);
            AppendLog(StringTable.ReadString(27783), TrustServerCertificate);
            AppendExpanded(StringTable.ReadString(27802), ProxyHost);
            AppendExpanded(StringTable.ReadString(27827), ProxyUser);
            AppendLog(StringTable.ReadString(27848), Quiet);
            AppendLog(StringTable.ReadString(27863), PreserveTimestamps);
            AppendLog(StringTable.ReadString(27886), ProxyEnabled);
            AppendLog(StringTable.ReadString(27921), PreserveEol);
            // ConfigDirectory is one of the nine string fields. Like Revision, UserName, Password,
            // ProxyHost, ProxyUser and the three path and URL fields, it goes through
            // AppendExpanded rather than AppendLog.
            AppendExpanded(StringTable.ReadString(27948), ConfigDirectory);
            AppendLog(StringTable.ReadString(27967), ForceOverwrite);
            AppendLog(StringTable.ReadString(27998), UseLocalCopy);
            AppendLog(StringTable.ReadString(28029), StripWhitespace);
            AppendLog(StringTable.ReadString(28064), UseCredentials);
            AppendLog(StringTable.ReadString(28087), IsEnabled);
            AppendLog(StringTable.ReadString(28122), NonInteractive);
            AppendLog(StringTable.ReadString(28153), ExportOnly);
            // The repository URL and working-copy path are handed over after the option fields
            // above. Moving these calls changes the order in which the values reach the Append
            // methods.
            AppendExpanded(StringTable.ReadString(28188), RepositoryUrl);
            AppendExpanded(StringTable.ReadString(28209), WorkingCopyPath);
            AppendLog(StringTable.ReadString(28230), IgnoreExternals);
            AppendLog(StringTable.ReadString(28245), IgnoreKeywords);
            AppendExpanded(StringTable.ReadString(28268), ExportTargetPath);
            AppendLog(StringTable.ReadString(28289), ShowDiff);
            AppendLog(StringTable.ReadString(28318), AllowMixedRevisions);
            AppendLog(StringTable.ReadString(28347), Recursive);
            AppendLog(StringTable.ReadString(28366), KeepLocalChanges);
            // The base Prepare is called last, only after ExePath has been set and every field has
            // been passed to an Append call.
            base.Prepare();
        }

        /// <summary>
        /// Добавляет страницы настроек действия.
        /// </summary>
        /// <param name="pages">Список страниц для пополнения.</param>
        /// <param name="index">Индекс страницы.</param>
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
        {
            // The base pages are added first, and only the base call receives index by reference.
            // The three pages of this action are then appended with SettingsPageAdder in this
            // fixed order, after all base pages.
            base.AddSettingsPages(pages, ref index);
            SettingsPageAdder.Add(pages, new SubVersionSettingsControl());
            SettingsPageAdder.Add(pages, new SubVersionSettingsPanel());
            SettingsPageAdder.Add(pages, new SubVersionActionPanel());
        }
        #endregion
    }
}
