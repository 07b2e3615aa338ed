/*
 * Exposes a fixed set of images embedded in the assembly that contains Icons4, each through its
 * own static read-only Bitmap property. One ResourceManager is created on first use, with a base
 * name supplied by StringTable.ReadString. Every image property then asks that manager for one
 * object, using a key that StringTable.ReadString also supplies, and casts the result to Bitmap.
 * The shared resourceCulture field, set through Culture, is passed to every lookup, so changing it
 * affects all later reads. No call order is required, because whichever image property is read
 * first creates the manager.
 */
namespace WelleNor.ActionSettingsUI2 {
    /// <summary>
    /// The class is a sealed static-style holder: all useful members are static and no instance
    /// state exists. The DebuggerNonUserCode attribute makes a debugger using Just My Code step
    /// over these members. The only links between members are the two static fields below, so the
    /// image properties can be read in any order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Icons4 {
        
        /// <summary>
        /// This field holds the cached manager and stays null until the ResourceManager property
        /// first runs. It is assigned in that one place and is then reused by every image property.
        /// Once set, it is never reset, so the base name is resolved only once per process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// This field holds the culture passed to every GetObject call. It is written only through
        /// the Culture setter and starts as null, which makes ResourceManager use the thread's
        /// CurrentUICulture. It is static, so a value set once applies to every thread and every
        /// later image read.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor takes no arguments and does nothing. An instance carries no state and
        /// exposes nothing, because every member that matters is static and reached as
        /// Icons4.Member.
        /// </summary>
        internal Icons4() {
        }
        
        /// <summary>
        /// EditorBrowsable(Advanced) can hide this property from code completion in some editor
        /// settings, but it is still callable. It is the only path to resourceMan. Every image
        /// getter goes through it, so the first image read pays the cost of creating the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // The getter creates the manager lazily and then returns the same instance on every
            // later call.
            get {
                // ReferenceEquals compares the reference directly, so no overloaded equality
                // operator can affect the null check.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The manager searches typeof(Icons4).Assembly for resources under the base
                    // name that StringTable.ReadString(142507) returns. Constructing it does not
                    // load or check those resources. A base name that matches nothing surfaces as
                    // a MissingManifestResourceException from the first GetObject call, not from
                    // this line.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.ReadString(142507), typeof(Icons4).Assembly);
                    // The field is set only after the constructor has returned. If construction
                    // throws, resourceMan stays null and the next read of ResourceManager tries
                    // again.
                    resourceMan = temp;
                }
                // After the first successful call, this returns the cached manager without reading
                // StringTable again.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Culture is a plain get/set over resourceCulture and does no validation. It does not
        /// touch resourceMan, because the manager is independent of culture and the culture is
        /// supplied per lookup. Assigning null restores the default of the current UI culture, and
        /// a set value is not undone automatically.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // The getter returns the stored value, which is null unless a caller has assigned one.
            get {
                return resourceCulture;
            }
            // Setting a culture such as fr-FR makes later image reads prefer a French satellite
            // resource for each key, falling back to parent cultures and then the neutral
            // resources. It does not affect Bitmap objects that callers already hold.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every image property below repeats this shape: get the shared manager, look up one key
        /// number with the current resourceCulture, and cast to Bitmap. They differ only in
        /// property name and key number. The properties share no state except resourceMan and
        /// resourceCulture, and none of them depends on another.
        /// </summary>
        internal static global::System.Drawing.Bitmap _catch {
            get {
                // Reading ResourceManager here creates the manager if this is the first access of
                // any member. The key string comes from StringTable.ReadString(142578) and is not
                // written in this file. resourceCulture is passed unchanged, so null means
                // CurrentUICulture.
                object obj = ResourceManager.GetObject(StringTable.ReadString(142578), resourceCulture);
                // A direct cast, rather than "as", is used: a null result from GetObject, meaning
                // the key was not found, passes through as null, while a stored object of another
                // type throws InvalidCastException here. Callers therefore see either a Bitmap,
                // null, or an exception from this line.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same lookup-and-cast as _catch with its own key number. Editing the number changes which
        /// stored object the property yields without any compile-time error, so the mismatch would
        /// appear only when the image is displayed or cast.
        /// </summary>
        internal static global::System.Drawing.Bitmap _continue {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142591), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; the class holds no per-image field, so each read of _finally performs a
        /// new GetObject call instead of returning a stored Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap _finally {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142610), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern as the other image getters. Because the lookup repeats on every access,
        /// code that reads _if repeatedly in a loop or paint handler repeats the manager lookup
        /// each time.
        /// </summary>
        internal static global::System.Drawing.Bitmap _if {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142627), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; a null from this getter means the key from StringTable.ReadString(142634)
        /// is absent from every culture the manager searched, down to the neutral resources.
        /// </summary>
        internal static global::System.Drawing.Bitmap _string {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142634), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; like every getter here, it throws MissingManifestResourceException instead
        /// of returning null when no resources exist at all for the base name.
        /// </summary>
        internal static global::System.Drawing.Bitmap _try {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142649), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; the key argument 104245 is lower than those of its neighbours. Only the
        /// string that StringTable returns reaches GetObject, so the size or order of these numbers
        /// does not change how the lookup works.
        /// </summary>
        internal static global::System.Drawing.Bitmap action {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(104245), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; property names and key numbers are paired one-to-one by hand in these
        /// getters, so adding an image means adding a getter that copies this shape with its own
        /// number.
        /// </summary>
        internal static global::System.Drawing.Bitmap action_group {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142658), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, looked up with the key from StringTable.ReadString(142683).
        /// </summary>
        internal static global::System.Drawing.Bitmap address {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142683), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; the returned object is typed as Bitmap, so a resource stored in another
        /// image format fails at the cast, not at the caller.
        /// </summary>
        internal static global::System.Drawing.Bitmap are_files_equal {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142698), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 142729.
        /// </summary>
        internal static global::System.Drawing.Bitmap attachment {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142729), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; nothing ties this getter to the ones around it, so it can be read first,
        /// last or alone.
        /// </summary>
        internal static global::System.Drawing.Bitmap body {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142750), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; like action, it takes a key number outside the ascending run of its
        /// neighbours, which does not change how the lookup behaves.
        /// </summary>
        internal static global::System.Drawing.Bitmap comment {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(108057), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern with key number 142759. The three condition getters starting here look up
        /// three separate keys, so each image can be present or missing independently.
        /// </summary>
        internal static global::System.Drawing.Bitmap condition {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142759), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern with key number 142778; it depends on condition only through the shared
        /// manager.
        /// </summary>
        internal static global::System.Drawing.Bitmap condition_false {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142778), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern with key number 142809.
        /// </summary>
        internal static global::System.Drawing.Bitmap condition_true {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142809), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; under a set Culture, a satellite assembly could supply a different image
        /// for this key while other keys still fall back to the neutral resources.
        /// </summary>
        internal static global::System.Drawing.Bitmap control_flow {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142838), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 142863.
        /// </summary>
        internal static global::System.Drawing.Bitmap copy_move_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142863), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 142892.
        /// </summary>
        internal static global::System.Drawing.Bitmap create_zip_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142892), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 142923.
        /// </summary>
        internal static global::System.Drawing.Bitmap csv_file_iterator {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142923), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 142958.
        /// </summary>
        internal static global::System.Drawing.Bitmap dotnet {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142958), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; 33551 is the smallest key number in this class, but it is passed through
        /// StringTable.ReadString like every other key.
        /// </summary>
        internal static global::System.Drawing.Bitmap drive {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(33551), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 142971.
        /// </summary>
        internal static global::System.Drawing.Bitmap drive_iterator {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(142971), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 104870.
        /// </summary>
        internal static global::System.Drawing.Bitmap error {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(104870), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; execute_action and execute_action_list use separate key numbers, 143000
        /// and 143029, so neither derives from the other.
        /// </summary>
        internal static global::System.Drawing.Bitmap execute_action {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143000), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 143029.
        /// </summary>
        internal static global::System.Drawing.Bitmap execute_action_list {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143029), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap execute_program {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143068), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; the exit_* getters from here to exit_loop each perform an independent
        /// lookup.
        /// </summary>
        internal static global::System.Drawing.Bitmap exit_action_group {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143099), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap exit_action_list {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143134), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap exit_loop {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143167), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap extract_public_key {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143186), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 143223.
        /// </summary>
        internal static global::System.Drawing.Bitmap extract_zip_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143223), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; its key number 49932 sits apart from its neighbours, and the lookup treats
        /// it like every other key.
        /// </summary>
        internal static global::System.Drawing.Bitmap file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(49932), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap file_copy {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143256), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap file_delete {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143275), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap file_move {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143298), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap files_exists {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143317), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern. The fileset getters from here to fileset_refresh use key numbers from
        /// 143342 to 143479 and share nothing except the manager and the culture.
        /// </summary>
        internal static global::System.Drawing.Bitmap fileset {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143342), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap fileset_copy_move {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143357), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap fileset_delete {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143392), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap fileset_enumerate {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143421), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap fileset_log {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143456), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap fileset_refresh {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143479), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 30733.
        /// </summary>
        internal static global::System.Drawing.Bitmap find {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(30733), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; folder, folder_create, folder_delete and folder_exists each look up their
        /// own key and return null independently if that key is absent.
        /// </summary>
        internal static global::System.Drawing.Bitmap folder {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(113541), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap folder_create {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143510), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap folder_delete {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143537), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap folder_exists {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143564), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern. The ftp getters from here through ftp_upload_file, with key numbers 143591
        /// to 144120, are separate properties with no shared logic beyond this shape.
        /// </summary>
        internal static global::System.Drawing.Bitmap ftp {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143591), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_change_directory {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143598), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_change_to_parent {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143639), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_create_directory {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143680), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_define_connection {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143721), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_delete_directory {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143764), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_delete_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143805), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 143836.
        /// </summary>
        internal static global::System.Drawing.Bitmap ftp_directory_iterator {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143836), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_disconnect {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143881), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_download_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143910), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_get_filesize {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143945), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_get_remote_directory {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(143978), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 144027.
        /// </summary>
        internal static global::System.Drawing.Bitmap ftp_keep_alive {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144027), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_rename_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144056), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_send_command {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144087), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ftp_upload_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144120), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 144151.
        /// </summary>
        internal static global::System.Drawing.Bitmap gac {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144151), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap generate_guid {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144158), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap generate_random_number {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144185), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap generate_strong_name_key {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144230), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; the get_* getters from here to get_file_version cover key numbers 144279
        /// to 144428.
        /// </summary>
        internal static global::System.Drawing.Bitmap get_datetime {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144279), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap get_drive_info {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144304), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap get_file_date {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144333), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap get_file_folder_size {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144360), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap get_file_hash {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144401), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap get_file_version {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144428), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 144461.
        /// </summary>
        internal static global::System.Drawing.Bitmap has_action_ended {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144461), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap html_help {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144494), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap install_strong_name_key {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144513), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 144560.
        /// </summary>
        internal static global::System.Drawing.Bitmap internet {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144560), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap is_variable_null {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144577), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap iterate_over_variables {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144610), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 105148.
        /// </summary>
        internal static global::System.Drawing.Bitmap key {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(105148), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap list_iterator {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144655), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap load_variables_from_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144682), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; log_message and log_variable_values are separate keys, 144731 and 144754.
        /// </summary>
        internal static global::System.Drawing.Bitmap log_message {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144731), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap log_variable_values {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144754), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap loop {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144793), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap map_network_drive {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144802), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap math {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144837), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 144846.
        /// </summary>
        internal static global::System.Drawing.Bitmap mbunit {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144846), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap mercurial {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144859), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap move_folder {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144878), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap msbuild {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144901), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap nant {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144916), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap nunit {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144925), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap path_functions {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144936), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap pause {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144965), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap play_sound {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144976), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; process uses key number 82234, while process_close, process_exists and
        /// process_iterator use numbers from 144997 upward, and all of them are looked up the same
        /// way.
        /// </summary>
        internal static global::System.Drawing.Bitmap process {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(82234), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap process_close {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(144997), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap process_exists {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145024), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap process_iterator {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145053), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; the property name is used as spelled and is unrelated to the key, which
        /// comes only from StringTable.ReadString(145086).
        /// </summary>
        internal static global::System.Drawing.Bitmap prompt_for_pasword {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145086), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap prompt_for_values {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145123), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap regasm {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145158), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap register_dll {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145171), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; registry and registry_condition look up different keys, 145196 and 145213.
        /// </summary>
        internal static global::System.Drawing.Bitmap registry {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145196), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap registry_condition {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145213), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap resign_assembly {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145250), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap retry {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145281), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap run_dos_command {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145292), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap run_script {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145323), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 145344.
        /// </summary>
        internal static global::System.Drawing.Bitmap save_variables_to_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145344), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap script_condition {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145389), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sendemail {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145422), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 34700.
        /// </summary>
        internal static global::System.Drawing.Bitmap server {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(34700), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; service and the four service_* getters after it each make one GetObject
        /// call with their own key, from 145441 to 145539.
        /// </summary>
        internal static global::System.Drawing.Bitmap service {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145441), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap service_pause {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145456), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap service_start {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145483), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap service_status {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145510), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap service_stop {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145539), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap set_file_attributes {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145564), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap set_variable {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145603), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 145628.
        /// </summary>
        internal static global::System.Drawing.Bitmap setup {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145628), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern. The sftp getters through sftp_upload_file, with key numbers 145639 to
        /// 146003, mirror the ftp group in shape only and share none of its keys.
        /// </summary>
        internal static global::System.Drawing.Bitmap sftp {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145639), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_create_directory {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145648), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_define_connection {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145691), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_delete_directory {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145736), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_delete_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145779), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_directory_iterator {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145812), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_disconnect {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145859), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_download_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145890), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_remote_copy_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145927), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_rename_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(145970), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sftp_upload_file {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146003), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 146036.
        /// </summary>
        internal static global::System.Drawing.Bitmap shell_execute {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146036), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap show_messagebox {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146063), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern; signtool, signtool_timestamp and signtool_verify are three separate
        /// lookups.
        /// </summary>
        internal static global::System.Drawing.Bitmap signtool {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146094), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap signtool_timestamp {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146111), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap signtool_verify {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146148), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 146179.
        /// </summary>
        internal static global::System.Drawing.Bitmap sort {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146179), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap stop_build {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146188), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap string_contains {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146209), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap subst_drive {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146240), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap subversion {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146263), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 146284.
        /// </summary>
        internal static global::System.Drawing.Bitmap system {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146284), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap testing {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146297), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap text_find_replace {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146312), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap touch_files {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146347), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 128962.
        /// </summary>
        internal static global::System.Drawing.Bitmap ui {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(128962), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap unmap_network_drive {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146370), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap variablecomparison {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146409), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern, with key number 146446.
        /// </summary>
        internal static global::System.Drawing.Bitmap verify_filetime {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146446), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap visual_studio {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146477), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap wait {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146504), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern. This last getter, with key number 146513, behaves like the rest: it uses
        /// the shared manager and current resourceCulture, returns null for a missing key, and
        /// throws on a non-Bitmap value.
        /// </summary>
        internal static global::System.Drawing.Bitmap xunit {
            get {
                object obj = ResourceManager.GetObject(StringTable.ReadString(146513), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
