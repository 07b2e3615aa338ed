/*
 * Keeps this store's state in one of three backends picked by Kind: a file, a registry value, or a
 * resource that can only be read. TryLoad, TrySave and TryDelete branch on storageKind, catch
 * every exception and report the outcome only as a bool. The registry branches parse the path with
 * OpenRegistryKey and retry with the path NextRegistryPath produces. Register shows a dialog,
 * copies an accepted store into this one and saves it. Setting Kind or SourceText resets Result,
 * storeMode and state, so status checks must be made again afterwards.
 */
namespace WelleNor.ActionSettingsUI2
{
  public sealed partial class ComRegistryStore
  {
    /// <summary>
    /// Copies every field from a into this store, then calls ResetState(true) so derived state is
    /// rebuilt only after all fields are in place. EncodedPayload goes through
    /// StringHelper.CloneBytes and AssemblyIdentity through ObjectCopier; every other field is
    /// assigned directly.
    /// </summary>
    internal void CopyFrom (ComRegistryStore a)
    {
      this.Flags = a.Flags;
      this.context = a.context;
      this.EncodedPayload = StringHelper.CloneBytes (a.EncodedPayload);
      this.CreatedAt = a.CreatedAt;
      this.ExpiryDate = a.ExpiryDate;
      this.Checksum = a.Checksum;
      this.HeaderSize = a.HeaderSize;
      this.Label = a.Label;
      
			this.Signature = a.Signature;
      this.FirstThreshold = a.FirstThreshold;
      this.HeaderExtra = a.HeaderExtra;
      this.HeaderTag = a.HeaderTag;
      this.HeaderFlags = a.HeaderFlags;
      this.HeaderCount = a.HeaderCount;
      this.HeaderOffset = a.HeaderOffset;
      this.HeaderVersion = a.HeaderVersion;
      this.BlockedNames = a.BlockedNames;
		
			ComRegistryStore d = this;
			System.Reflection.AssemblyName f;
      // A null AssemblyIdentity stays null, because ObjectCopier is called only for a non-null
      // value.
      if (a.AssemblyIdentity == null)
      {
        f = null;
      }
      else
      {
        f = (ObjectCopier.Invoke(a.AssemblyIdentity) as System.Reflection.AssemblyName);
      }
      d.AssemblyIdentity = f;
			this.ResetState (true);
   	}
    public Phase Kind
    {
      get
      {
        return this.storageKind;
      }
      // Changing the backend also sets Result to Bit0 and storeMode to Basic and calls ResetState,
      // which is the same reset the SourceText setter does.
      set
      {
        this.storageKind = value;
        this.Result = BehaviorFlags.Bit0;
        this.storeMode = Tier.Basic;
        this.ResetState ();
      }
    }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public bool TryLoad ()
    {
      // Stays false unless a branch reaches LoadFromText; any exception, including the one thrown
      // for an unknown Kind, is caught by the outer catch and leaves it false.
      bool a = false;
      try
      {
        // Running reads from FilePath, Paused reads from the registry, Stopped reads from a
        // resource, and any other kind throws.
        if (this.storageKind == Phase.Running)
        {
          System.IO.StreamReader b = FileReaderFactory.Call (this.FilePath);
					try
					{
	          // The file text goes through StringHelper.Decode before LoadFromText, as the
	          // registry text does further down.
	          this.LoadFromText (StringHelper.Decode (Holder85.Invoke(b)));
	          a = true;
					}
					finally
					{
						if (b != null)
						{
						  // Called in finally so the reader is released even when decoding or
						  // LoadFromText throws.
						  Holder43.Invoke (b);
						}
					}
        }
        else
        {
          if (this.storageKind == Phase.Paused)
          {
            Microsoft.Win32.RegistryKey c = null;
            string d = null;
            string e = this.RegistryPath;
            // Tries RegistryPath first and then each path NextRegistryPath returns, until one load
            // succeeds or the next path is null. The per-pass catch lets a failing path fall
            // through to the next one.
            do
            {
              try
              {
                if (this.OpenRegistryKey (ref c, ref d, e, false))
                {
                  Microsoft.Win32.RegistryKey f = c;
                  try
                  {
                    object g = RegistryValueReader.Invoke (c, d);
                    if (g != null)
                    {
                      // A binary value is turned into text with SingletonHolder115 over the whole
                      // array, using ShellActionKind.Call(); a string value is decoded directly. A
                      // value of any other type is ignored, so this pass fails.
                      if (g is byte[])
                      {
                        byte[] h = (byte[])g;
                        this.LoadFromText (StringHelper.Decode (SingletonHolder115.Invoke (ShellActionKind.Call (), h, 0, h.Length)));
                        a = true;
                      }
                      else
                      {
                        if (g is string)
                        {
                          this.LoadFromText (StringHelper.Decode ((string)g));
                          a = true;
                        }
                      }
                    }
                  }
                  finally
                  {
                    if (f != null)
                    {
                      Holder43.Invoke (f);
                    }
                  }
                }
              }
              catch
              {
              }
              if (a)
              {
                break;
              }
              e = this.NextRegistryPath (e);
            }
            while (e != null);
          }
          else
          {
            if (this.storageKind == Phase.Stopped)
            {
              string i = this.resourcePath;
              // FindCallerAssembly runs before OwnerAssembly is read in either resource branch
              // below.
              this.FindCallerAssembly ();
              int j = CharSearcher.Invoke (i, ',');
              // With no comma, resourcePath names a resource stream in OwnerAssembly. With a
              // comma, the text before it is a ResourceManager base name and the text after it is
              // the key.
              if (j == -1)
              {
                System.IO.Stream k = ProviderHolder43.Invoke (this.OwnerAssembly, i);
                if (k != null)
                {
                  System.IO.StreamReader l = StreamReaderFactory.Call (k, FileActionKind.Call());
                  // Text from this branch and the ResourceManager branch is passed to LoadFromText
                  // without StringHelper.Decode.
                  this.LoadFromText (Holder85.Invoke (l));
                  ReaderCloser.Invoke (l);
                  StreamCloser.Invoke (k);
                  a = true;
                }
              }
              else
              {
                // For "Base,Key" j is 4, m becomes "Base" and n becomes "Key". A table string is
                // then removed from m before the ResourceManager is built.
                string m = ProviderHolder80.Invoke (i, 0, j);
                m = SingletonHolder0102.Invoke (m, StringTable.ReadString (37882), "");
                string n = StringSlicer.Invoke (i, j + 1);
                System.Resources.ResourceManager o = ResourceManagerFactory.Call (m, this.OwnerAssembly);
                this.LoadFromText (ProviderHolder61.Invoke(o, n) as string);
                ResourceReleaser.Invoke (o);
                a = true;
              }
            }
            else
            {
              throw Token055.Call (StringTable.ReadString (37903));
            }
          }
        }
      }
      catch
      {
      }
      return a;
    }
    private string NextRegistryPath (string a)
    {
      // Gives the fallback registry path. If a matches a table string, that part is replaced with
      // another table string; otherwise null is returned, which ends the retry loops.
      if (UmbraStore.Invoke (a, StringTable.ReadString (37968)))
      {
        return SingletonHolder0102.Invoke (a, StringTable.ReadString (37968), StringTable.ReadString (37989));
      }
      return null;
    }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public bool TrySave ()
    {
      bool a = false;
      try
      {
        if (this.storageKind == Phase.Running)
        {
          System.IO.StreamWriter b = SingletonHolder124.Call (this.FilePath);
					try
					{
	          // The file branch writes AccountName as the whole file content.
	          TextWriterHelper.Invoke (b, this.AccountName);
	          a = true;
					}
					finally
					{
						if (b != null)
						{
						  Holder43.Invoke (b);
						}
					}
        }
        else
        {
          if (this.storageKind == Phase.Paused)
          {
            Microsoft.Win32.RegistryKey c = null;
            string d = null;
            string e = this.RegistryPath;
            do
            {
              try
              {
                if (this.OpenRegistryKey (ref c, ref d, e, true))
                {
                  Microsoft.Win32.RegistryKey f = c;
                  try
                  {
                    // The registry branch turns AccountName into bytes with KelpRegistry and
                    // ShellActionKind.Call(), then stores them as the value.
                    byte[] g = KelpRegistry.Invoke (ShellActionKind.Call (), this.AccountName);
                    RegistryValueWriter.Invoke (c, d, g);
                    a = true;
                  }
                  finally
                  {
                    if (f != null)
                    {
                      Holder43.Invoke (f);
                    }
                  }
                }
              }
              catch
              {
              }
              if (a)
              {
                break;
              }
              e = this.NextRegistryPath (e);
            }
            while (e != null);
          }
          else
          {
            // Saving is refused for the Stopped (resource) kind and for unknown kinds. Both throws
            // are caught below, so TrySave returns false.
            if (this.storageKind == Phase.Stopped)
            {
              throw Token055.Call (StringTable.ReadString (38044));
            }
            throw Token055.Call (StringTable.ReadString (37903));
          }
        }
      }
      catch
      {
      }
      return a;
    }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public bool TryDelete ()
    {
      bool a = false;
      try
      {
        if (this.storageKind == Phase.Running)
        {
          try
          {
            // Deletes only when SingletonHolder069 reports the file, so a file that is not there
            // leaves a false.
            if (SingletonHolder069.Call (this.FilePath))
            {
              SingletonHolder143.Call (this.FilePath);
              a = true;
            }
          }
          catch
          {
          }
        }
        else
        {
          if (this.storageKind == Phase.Paused)
          {
            Microsoft.Win32.RegistryKey b = null;
            string c = null;
            string d = this.RegistryPath;
            do
            {
              try
              {
                if (this.OpenRegistryKey (ref b, ref c, d, true))
                {
                  Microsoft.Win32.RegistryKey e = b;
                  try
                  {
                    // Removes only the value named after '@' in the path; the key itself is left
                    // in place.
                    IrisStore.Invoke (b, c, false);
                    a = true;
                  }
                  finally
                  {
                    if (e != null)
                    {
                      Holder43.Invoke (e);
                    }
                  }
                }
              }
              catch
              {
              }
              if (a)
              {
                break;
              }
              d = this.NextRegistryPath (d);
            }
            while (d != null);
          }
          else
          {
            // Kinds with nothing to delete, including Stopped, count as deleted.
            a = true;
          }
        }
      }
      catch
      {
      }
      return a;
    }
    private string BuildDefaultFilePath ()
    {
      try
      {
        string a = Token135.Call ();
        // b is taken from the first result before a is replaced. The final path joins the
        // transformed a with b plus a table suffix.
        string b = InstanceHolder29.Call (a);
        a = SingletonHolder0393.Call (a);
        a = Holder109.Call (a, SingletonHolder0842.Call (b, StringTable.ReadString (38157)));
        return a;
      }
      catch
      {
      }
      // An empty string here makes the FilePath getter try to rebuild on its next read.
      return string.Empty;
    }
    private string BuildDefaultRegistryPath ()
    {
      try
      {
        // The default registry path wraps the normalized ServerName between two table strings, so
        // it depends on SourceText having been set.
        string text = StringHelper.Normalize (this.ServerName);
        text = HelpTypeTopicBuilder.Call (StringTable.ReadString (38174), text, StringTable.ReadString (38197));
        return text;
      }
      catch
      {
      }
      return string.Empty;
    }
    public string FilePath
    {
      get
      {
        // Builds the default lazily and caches it. A value that is null, or for which
        // NumberFormats returns 0, counts as unset.
        if (this.cachedFilePath == null || NumberFormats.Invoke (this.cachedFilePath) == 0)
        {
          this.cachedFilePath = this.BuildDefaultFilePath ();
        }
        return this.cachedFilePath;
      }
      set
      {
        this.cachedFilePath = value;
      }
    }
    public string ResourcePath
    {
      get
      {
        return this.resourcePath;
      }
      set
      {
        this.resourcePath = value;
      }
    }
    private bool OpenRegistryKey (ref Microsoft.Win32.RegistryKey a, ref string b, string c, bool d)
    {
      try
      {
        // A path without a backslash is rejected before anything is opened.
        int num = Holder22.Invoke (c, '\\');
        if (num == -1)
        {
          return false;
        }
        // Text after '@' becomes the value name b and is cut off the key path. Without '@' the
        // value name is empty.
        int num2 = Holder22.Invoke (c, '@');
        if (num2 == -1)
        {
          b = string.Empty;
        }
        else
        {
          b = StringSlicer.Invoke (c, num2 + 1);
          c = ProviderHolder80.Invoke (c, 0, num2);
        }
        // Each table prefix picks a hive, and that many leading characters (5, or 4 for Users) are
        // removed from c. A path that matches no prefix returns false.
        if (UmbraStore.Invoke (c, StringTable.ReadString (38228)))
        {
          a = Microsoft.Win32.Registry.LocalMachine;
          c = StringSlicer.Invoke (c, 5);
        }
        else
        {
          if (UmbraStore.Invoke (c, StringTable.ReadString (38237)))
          {
            a = Microsoft.Win32.Registry.ClassesRoot;
            c = StringSlicer.Invoke (c, 5);
          }
          else
          {
            if (UmbraStore.Invoke (c, StringTable.ReadString (38246)))
            {
              a = Microsoft.Win32.Registry.CurrentUser;
              c = StringSlicer.Invoke (c, 5);
            }
            else
            {
              if (UmbraStore.Invoke (c, StringTable.ReadString (38255)))
              {
                a = Microsoft.Win32.Registry.Users;
                c = StringSlicer.Invoke (c, 4);
              }
              else
              {
                return false;
              }
            }
          }
        }
        // Writers (d true) open the key through ProviderHolder37; readers open it with
        // RegistryOpener, passing false. The key opened in a is released by the caller's finally.
        if (d)
        {
          a = ProviderHolder37.Invoke (a, c);
        }
        else
        {
          a = RegistryOpener.Invoke(a, c, false);
        }
        return !(a == null);
      }
      catch
      {
      }
      return false;
    }
    public string RegistryPath
    {
      get
      {
        if (this.registryPath == null || NumberFormats.Invoke (this.registryPath) == 0)
        {
          this.registryPath = this.BuildDefaultRegistryPath ();
        }
        return this.registryPath;
      }
      set
      {
        this.registryPath = value;
      }
    }
    public string SourceText
    {
      get
      {
        return this.ServerName;
      }
      set
      {
        string a = value;
        // An empty or null value throws before any state is reset.
        if (StringHelper.IsNullOrEmpty (a))
        {
          throw SingletonHolder035.Call (StringTable.ReadString (38262));
        }
        // The reset runs before the new text is checked, so a value that later fails still clears
        // Result, storeMode and state.
        this.Result = BehaviorFlags.Bit0;
        this.storeMode = Tier.Basic;
        this.ResetState ();
        try
        {
          if (a == null)
          {
            a = string.Empty;
          }
          byte[] array = AssemblyReader.Call (a);
          // ServerName and Entropy change only when AssemblyReader returns a non-empty array. An
          // exception clears Entropy and keeps the old ServerName.
          if (!StringHelper.IsNullOrEmpty (array))
          {
            this.Entropy = array;
            this.ServerName = a;
          }
        }
        catch
        {
          this.Entropy = null;
          return;
        }
      }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public bool Register (string a, string b)
    {
      return this.Register (a, b, RegisterContext.Default);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public bool Register (string a, string b, RegisterContext c)
    {
      RegisterRequest d = new RegisterRequest (this);
      d.SetCode (a);
      d.SetName (b);
      d.SetContext (c);
      return this.RegisterCore (d);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public bool Register (RegisterRequest a)
    {
      return this.RegisterCore (a);
    }
    internal bool RegisterCore (RegisterRequest a)
    {
      // Fast path with no dialog: mode 0, not restricted, and either no expiry check or not
      // time-limited.
      if (a.GetMode () == 0)
      {
        if (!this.IsRestricted ())
        {
          if (!a.CheckExpiry || !this.IsTimeLimited ())
          {
            return true;
          }
        }
      }
      // EnsureStatus runs before the dialog is shown.
      this.EnsureStatus ();
      System.Windows.Forms.DialogResult e = DiscountTiers.Invoke(a);
      if (RegisterDialog.Invoke(a) != System.Windows.Forms.DialogResult.Cancel)
      {
        if (!a.Store.IsReadOnly2 ())
        {
          // Accepted only when the dialog was not cancelled, the request's store is not read-only,
          // and, when expiry is checked, a time-limited store passes SingletonHolder036 against
          // the current time and its expiry.
          if (!a.CheckExpiry || (!a.Store.IsTimeLimited() || !SingletonHolder036.Call(StaticHolder124.Now(), a.Store.GetExpiry())))
          {
            // The edited store is copied in and saved only when PathValidator accepts both product
            // keys. True is returned even when they do not match, and the result of TrySave does
            // not change the return value.
            if (PathValidator.Call(this.GetProductKey(), a.Store.GetProductKey()))
            {
              this.ApplyFrom (a.Store);
              bool o = this.TrySave ();
            }
            return true;
          }
        }
      }
      // On failure the session context is closed only when this store is not read-only.
      if (!this.IsReadOnly2())
      {
        this.GetSessionContext ().Close ();
      }
      return false;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public bool IsRestricted ()
    {
      // Validate runs on every call, before the mode is tested.
      bool flag = this.Validate ();
      // Restricted unless storeMode is Premium and the Expiry flag is clear. For example, Premium
      // with Expiry set returns true.
      if (this.storeMode != Tier.Premium)
      {
        return true;
      }
      return !((this.Flags & AccessFlags3.Expiry) == 0);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public bool IsReadOnly2 ()
    {
      // Read-only when Status is non-zero or when Result has any CommonFlags bit set.
      if ((int)this.Status != 0)
      {
        return true;
      }
      return !((this.Result & BehaviorFlags.CommonFlags) == 0);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public string ComputeSignature (string a)
    {
      // Null or empty input gives an empty string, not an encoded value.
      if (StringHelper.IsNullOrEmpty (a))
      {
        return string.Empty;
      }
      // The input bytes are both hashed (with the constant passed to HashHelper) and signed with
      // this store's Entropy.
      byte[] key = KelpRegistry.Invoke (FileActionKind.Call (), a);
      byte[] array = HashHelper.Compute (key, 32771u);
      byte[] array2 = CryptoHelper.Sign (key, this.Entropy);
      // The result is Base64 of the hash bytes followed by the signature bytes, in that order.
      return Base64Encoder.Call(StringHelper.Concat(new byte[][]
      {
        array,
        array2
      }));
    }
  }
}
