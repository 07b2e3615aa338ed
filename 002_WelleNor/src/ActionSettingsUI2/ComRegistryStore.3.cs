using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace WelleNor.ActionSettingsUI2
{
    public sealed partial class ComRegistryStore
    {
        /// <summary>
        /// Lays out the record as a 4-byte flags word followed by one block per set flag, in the
        /// fixed order of the write pass below. The first pass only adds up sizes, so its order
        /// does not matter. The second pass fixes the byte layout. Example: FlagsField plus a
        /// 20-byte Checksum gives 4 + 4 + (2 + 20) = 30 bytes.
        /// </summary>
        internal byte[] Serialize()
        {
            byte[] publicKeyBlock = null;
            // Starts at 4 for the flags word, which is always written first so a reader knows
            // which blocks follow.
            int length = 4;
            if ((Flags & AccessFlags3.FlagsField) != 0)
            {
                Flags |= AccessFlags3.FlagsField;
                length += 4;
            }
            if ((Flags & AccessFlags3.Name) != 0)
            {
                // The signed bytes are a serialization with Name (the signature itself),
                // Unsigned and Detached cleared and NoRuntime set. The caller's flags are put
                // back afterwards with Name forced on.
                AccessFlags3 savedFlags = Flags;
                Flags &= ~AccessFlags3.Name;
                Flags &= ~AccessFlags3.Unsigned;
                Flags &= ~AccessFlags3.Detached;
                Flags |= AccessFlags3.NoRuntime;
                // A Signature that is already present is reused, so it is computed at most once
                // per record.
                if (Signature == null)
                {
                    byte[] bytes = this.Serialize();
                    Signature = DataProtector.Protect(Entropy, bytes);
                }
                Flags = savedFlags | AccessFlags3.Name;
                length += Signature.Length;
            }
            if ((Flags & AccessFlags3.Version) != 0)
            {
                Flags |= AccessFlags3.Version;
                length += 8;
            }
            if ((Flags & AccessFlags3.Timestamp) != 0)
            {
                Flags |= AccessFlags3.Timestamp;
                length += 8;
            }
            if ((Flags & AccessFlags3.AssemblyIdentity) != 0)
            {
                Flags |= AccessFlags3.AssemblyIdentity;
                // The extra 2 bytes are the 16-bit length prefix written before Checksum.
                length += Checksum.Length + 2;
            }
            if ((Flags & AccessFlags3.PublicKey) != 0)
            {
                Flags |= AccessFlags3.PublicKey;
                byte[] buffer = KelpRegistry.Invoke(ShellActionKind.Create(), Label);
                // The prefix is 16 bits, so the encoded Label must stay within 65535 bytes for the
                // prefix to match the block.
                byte[] buffer2 = UshortBytes.Create((ushort) buffer.Length);
                publicKeyBlock = new byte[buffer.Length + 2];
                SingletonHolder040.Invoke(buffer2, publicKeyBlock, 0);
                SingletonHolder040.Invoke(buffer, publicKeyBlock, 2);
                length += publicKeyBlock.Length;
            }
            if ((Flags & AccessFlags3.Core) != 0)
            {
                Flags |= AccessFlags3.Core;
                length += 2;
            }
            if ((Flags & AccessFlags3.RenewalPeriod) != 0)
            {
                Flags |= AccessFlags3.RenewalPeriod;
                length += 2;
            }
            if ((Flags & AccessFlags3.TrialPeriod) != 0)
            {
                Flags |= AccessFlags3.TrialPeriod;
                length += 2;
            }
            if ((Flags & AccessFlags3.ThirdPeriod) != 0)
            {
                Flags |= AccessFlags3.ThirdPeriod;
                length += 2;
            }
            if ((Flags & AccessFlags3.Instance2) != 0)
            {
                Flags |= AccessFlags3.Instance2;
                length++;
            }
            if ((Flags & AccessFlags3.Renewal) != 0)
            {
                Flags |= AccessFlags3.Renewal;
                length += 2;
            }
            if ((Flags & AccessFlags3.Trial) != 0)
            {
                Flags |= AccessFlags3.Trial;
                length += 2;
            }
            if ((Flags & AccessFlags3.CompilerFlags) != 0)
            {
                Flags |= AccessFlags3.CompilerFlags;
                length += 2;
            }
            byte[] locationBlock = null;
            if ((Flags & AccessFlags3.Location) != 0)
            {
                Flags |= AccessFlags3.Location;
                // MatchMode is rebuilt on every call from the current AssemblyIdentity, so it
                // never carries bits over from an earlier serialization.
                MatchMode = AccessFlags2.None;
                if (AssemblyIdentity != null)
                {
                    if (!StringHelper.IsNullOrEmpty(FallbackHolder31.Invoke(AssemblyIdentity)))
                    {
                        MatchMode |= AccessFlags2.First;
                    }
                    // Each version part counts only when it lies in 0 to int.MaxValue - 1.
                    // Negative values and int.MaxValue leave its bit clear and its field
                    // unwritten.
                    if (RuntimeVersions.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)) < int.MaxValue)
                    {
                        if (RuntimeVersions.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)) >= 0)
                        {
                            MatchMode |= AccessFlags2.Second;
                        }
                    }
                    if (VersionMinor.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)) < int.MaxValue)
                    {
                        if (VersionMinor.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)) >= 0)
                        {
                            MatchMode |= AccessFlags2.Third;
                        }
                    }
                    if (Holder06.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)) < int.MaxValue)
                    {
                        if (Holder06.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)) >= 0)
                        {
                            MatchMode |= AccessFlags2.Fourth;
                        }
                    }
                    if (VersionRevision.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)) < int.MaxValue)
                    {
                        if (VersionRevision.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)) >= 0)
                        {
                            MatchMode |= AccessFlags2.Fifth;
                        }
                    }
                    if (!StringHelper.IsNullOrEmpty(HashAlgorithmProvider.Invoke(AssemblyIdentity)))
                    {
                        MatchMode |= AccessFlags2.Seventh;
                    }
                }
                MemoryStream stream = SingletonHolder037.Create();
                BinaryWriter writer = Token075.Create(stream, ShellActionKind.Create());
                // The MatchMode byte goes first. Each field after it is present only if its bit is
                // set, and fields follow in bit order.
                Token097.Invoke(writer, (byte) MatchMode);
                if ((MatchMode & AccessFlags2.First) != 0)
                {
                    WriteStringProxy.Invoke(writer, FallbackHolder31.Invoke(AssemblyIdentity));
                }
                if ((MatchMode & AccessFlags2.Second) != 0)
                {
                    WriteIntProxy.Invoke(writer, RuntimeVersions.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)));
                }
                if ((MatchMode & AccessFlags2.Third) != 0)
                {
                    WriteIntProxy.Invoke(writer, VersionMinor.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)));
                }
                if ((MatchMode & AccessFlags2.Fourth) != 0)
                {
                    WriteIntProxy.Invoke(writer, Holder06.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)));
                }
                if ((MatchMode & AccessFlags2.Fifth) != 0)
                {
                    WriteIntProxy.Invoke(writer, VersionRevision.Invoke(SingletonHolder0242.Invoke(AssemblyIdentity)));
                }
                if ((MatchMode & AccessFlags2.Seventh) != 0)
                {
                    byte[] array = HashAlgorithmProvider.Invoke(AssemblyIdentity);
                    if (array == null)
                    {
                        // A null array is written as an empty one rather than skipped, so the
                        // field stays present whenever Seventh is set.
                        array = new byte[0];
                    }
                    Token056.Invoke(writer, array);
                }
                locationBlock = ProgressTracker.Invoke(stream);
                length += locationBlock.Length;
                CursorManager.Invoke(writer);
            }
            byte[] buffer5 = null;
            if ((Flags & AccessFlags3.Hash) != 0)
            {
                Flags |= AccessFlags3.Hash;
                byte[] buffer6 = KelpRegistry.Invoke(ShellActionKind.Create(), BlockedNames);
                // Same 16-bit length prefix as the PublicKey block, so the encoded BlockedNames
                // must fit in 65535 bytes.
                byte[] buffer7 = UshortBytes.Create((ushort) buffer6.Length);
                buffer5 = new byte[buffer6.Length + 2];
                SingletonHolder040.Invoke(buffer7, buffer5, 0);
                SingletonHolder040.Invoke(buffer6, buffer5, 2);
                length += buffer5.Length;
            }
            if ((Flags & AccessFlags3.Description) != 0)
            {
                Flags |= AccessFlags3.Description;
                // The extra byte is a one-byte length prefix, so EncodedPayload must be at most
                // 255 bytes.
                length += EncodedPayload.Length + 1;
            }
            byte[] buffer8 = new byte[length];
            int index = 0;
            byte[] buffer9 = IntBytes.Create((int) Flags);
            SingletonHolder040.Invoke(buffer9, buffer8, index);
            index += 4;
            if ((Flags & AccessFlags3.FlagsField) != 0)
            {
                buffer9 = IntBytes.Create((int) context);
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 4;
            }
            if ((Flags & AccessFlags3.Version) != 0)
            {
                buffer9 = UlongBytes.Create(WorkerQueue.Create(ref CreatedAt));
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 8;
            }
            if ((Flags & AccessFlags3.Timestamp) != 0)
            {
                buffer9 = UlongBytes.Create(WorkerQueue.Create(ref ExpiryDate));
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 8;
            }
            if ((Flags & AccessFlags3.AssemblyIdentity) != 0)
            {
                buffer9 = SingletonHolder0602.Create((short) Checksum.Length);
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 2;
                SingletonHolder040.Invoke(Checksum, buffer8, index);
                index += Checksum.Length;
            }
            if ((Flags & AccessFlags3.Core) != 0)
            {
                buffer9 = SingletonHolder0602.Create(HeaderSize);
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 2;
            }
            // TrialPeriod is written before RenewalPeriod here, the reverse of the size pass. Both
            // are 2 bytes, so the total is unaffected, but this order is the layout.
            if ((Flags & AccessFlags3.TrialPeriod) != 0)
            {
                buffer9 = SingletonHolder0602.Create(FirstThreshold);
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 2;
            }
            if ((Flags & AccessFlags3.RenewalPeriod) != 0)
            {
                buffer9 = SingletonHolder0602.Create(HeaderExtra);
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 2;
            }
            if ((Flags & AccessFlags3.ThirdPeriod) != 0)
            {
                buffer9 = SingletonHolder0602.Create(HeaderTag);
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 2;
            }
            if ((Flags & AccessFlags3.Instance2) != 0)
            {
                // Only the low 8 bits of HeaderFlags are kept.
                buffer8[index] = (byte) HeaderFlags;
                index++;
            }
            if ((Flags & AccessFlags3.Renewal) != 0)
            {
                buffer9 = SingletonHolder0602.Create(HeaderCount);
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 2;
            }
            if ((Flags & AccessFlags3.Trial) != 0)
            {
                buffer9 = SingletonHolder0602.Create(HeaderOffset);
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 2;
            }
            if ((Flags & AccessFlags3.CompilerFlags) != 0)
            {
                buffer9 = SingletonHolder0602.Create(HeaderVersion);
                SingletonHolder040.Invoke(buffer9, buffer8, index);
                index += 2;
            }
            // The variable-length blocks come after all fixed-size fields, in the order PublicKey,
            // signature, location, Hash, Description.
            if ((Flags & AccessFlags3.PublicKey) != 0)
            {
                SingletonHolder040.Invoke(publicKeyBlock, buffer8, index);
                index += publicKeyBlock.Length;
            }
            if ((Flags & AccessFlags3.Name) != 0)
            {
                SingletonHolder040.Invoke(Signature, buffer8, index);
                index += Signature.Length;
            }
            if ((Flags & AccessFlags3.Location) != 0)
            {
                SingletonHolder040.Invoke(locationBlock, buffer8, index);
                index += locationBlock.Length;
            }
            if ((Flags & AccessFlags3.Hash) != 0)
            {
                SingletonHolder040.Invoke(buffer5, buffer8, index);
                index += buffer5.Length;
            }
            if ((Flags & AccessFlags3.Description) != 0)
            {
                buffer8[index] = (byte) EncodedPayload.Length;
                index++;
                SingletonHolder040.Invoke(EncodedPayload, buffer8, index);
                index += EncodedPayload.Length;
            }
            return buffer8;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public AssemblyName AssemblyName
        {
            get
            {
                bool initialized = this.LoadState();
                return AssemblyIdentity;
            }
            set
            {
                if (!CanWrite)
                {
                    // Changes are refused unless CanWrite holds.
                    throw Token055.Create(StringTable.ReadString(0x8f4e));
                }
                AssemblyIdentity = value;
                // A non-null identity sets Location so Serialize writes the location block. Null
                // clears it, so no location block (not even its MatchMode byte) is emitted.
                if (value != null)
                {
                    Flags |= AccessFlags3.Location;
                }
                else
                {
                    Flags &= ~AccessFlags3.Location;
                }
            }
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public bool HasAssemblyName
        {
            get
            {
                // Location is the bit set by the AssemblyName setter, so this reports whether that
                // block will be serialized.
                bool initialized = this.LoadState();
                return ((Flags & AccessFlags3.Location) != 0);
            }
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public bool HasPublicKey
        {
            get
            {
                bool initialized = this.LoadState();
                // This property reads and writes the Signature bit, not PublicKey.
                return ((Flags & AccessFlags3.Signature) != 0);
            }
            set
            {
                if (!CanWrite)
                {
                    throw Token055.Create(StringTable.ReadString(0x8f4e));
                }
                if (value)
                {
                    Flags |= AccessFlags3.Signature;
                }
                else
                {
                    Flags &= ~AccessFlags3.Signature;
                }
            }
        }

        [SpecialName]
        public Assembly GetOwningAssembly()
        {
            return OwnerAssembly;
        }

        [SpecialName]
        public void SetOwningAssembly(Assembly assembly)
        {
            OwnerAssembly = assembly;
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public void CopyFrom2(ComRegistryStore source)
        {
            // CopyFrom runs first, and then the fields it leaves out are copied one by one.
            this.CopyFrom(source);
            this.AccountName = source.AccountName;
            this.sessionContext = source.sessionContext;
            // The shared session context is pointed back at this record so it no longer names the
            // source as its owner.
            if (this.sessionContext != null)
            {
                this.sessionContext.Store = this;
            }
            Result = source.Result;
            // Runs last, after all other state has been copied from source.
            this.TransferFrom(source);
        }

        /// <summary>
        /// Moves rather than shares the connection and streams. Afterwards source holds null for
        /// all three, so only this record refers to them.
        /// </summary>
        private void TransferFrom(ComRegistryStore source)
        {
            connection = source.connection;
            source.connection = null;
            inputStream = source.inputStream;
            source.inputStream = null;
            outputStream = source.outputStream;
            source.outputStream = null;
        }
    }
}
