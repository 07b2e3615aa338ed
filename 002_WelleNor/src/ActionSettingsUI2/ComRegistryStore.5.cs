/*
 * Checks and manages a license: it decrypts and checks server replies, tests edition and feature
 * bits from loaded license data, and talks to a license server through form posts. Server replies
 * are passed through DecryptData before being read as a bool, a number or license text. Most
 * members call LoadState first so that CanWrite, context, EncodedPayload, Flags and the registry
 * name reflect stored data. Activation state lives in a per-account registry key under ClassesRoot
 * or CurrentUser. Most failures are swallowed and mapped to a default return value, and that
 * default differs from method to method.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace WelleNor.ActionSettingsUI2
{
    public sealed partial class ComRegistryStore
    {
        /// <summary>
        /// Returns an empty string for null or empty input and null when the checksum does not
        /// match. The raw bytes are split into a checksum part and a cipher part, and the cipher
        /// part is decrypted with Entropy. The text is decoded only if the MD5 of the plain bytes
        /// equals the checksum over 16 bytes, which is the MD5 digest length.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        public string DecryptData(string data)
        {
            if (StringHelper.IsNullOrEmpty(data))
                return string.Empty;

            string result = null;
            var raw = AssemblyReader.GetBytes(data);

            byte[] checksum;
            byte[] cipherText;
            StringHelper.SplitBytes(raw, out checksum, out cipherText, 16);

            var plain = Cipher.Decrypt(cipherText, Entropy);
            var hash =
                DataProtector.Hash(plain,
                                   HashAlgorithmId.Md5);
            if (StringHelper.BytesEqual(checksum, 0, hash, 0, 16))
                result =
                    SingletonHolder115.GetString(
                        FileActionKind.GetEncoding(), plain, 0, plain.Length);

            return result;
        }

        // check whether the key is a base64 string or not
        internal static bool IsValidKey(string key)
        {
            if (key == null)
                return false;

            if (NumberFormats.GetLength(key) != KeyLength)
                return false;

            var decoded = StringHelper.FromBase64(key);
            if (decoded == null)
                return false;

            return true;
        }

        public bool ValidateKey(string key)
        {
            return IsValidKey(key);
        }

        //根据license授权文件检查激活时授权即授权等级
        //allowHigher  want to indicate whether to return ture even the lic priv is big.
        [MethodImpl(MethodImplOptions.PreserveSig)]
        public bool HasEdition(ValueFlags edition, bool allowHigher)
        {
            if (!CanWrite)
            {
                if (!LoadState())
                    return false;
            }

            if (context == 0)
                return false;

            return (context & edition) != 0
                   || (allowHigher && context > edition);
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public bool HasFeatureBit(int feature)
        {
            return HasFeatureBit(feature, false);
        }

        //根据license授权文件检查功能是否开启，return true means accessiable
        //allowHigher   want to indicate give the access if the highest license is able.
        [MethodImpl(MethodImplOptions.PreserveSig)]
        public bool HasFeatureBit(int feature, bool allowHigher)
        {
            if (!CanWrite)
            {
                if (!LoadState())
                    return false;
            }

            if (EncodedPayload == null)
                return false;

            try
            {
                feature--;
                var index = feature / 8;
                var bit = feature % 8;
                if (index >= EncodedPayload.Length)
                    return false;
                var enabled = (EncodedPayload[index] & (1 << bit)) > 0;
                if (enabled)
                    return enabled;

                // The requested bit is clear here, and lower bits can sum to at most mask minus 1.
                // So a byte value above mask means a higher bit in the same byte is set. Failing
                // that, any nonzero later byte counts as a higher feature.
                if (allowHigher)
                {
                    int mask;
                    mask = 1 << bit;
                    //高与f即f+n。既大于当前要查看的功能权限，即都能看
                    if (EncodedPayload[index] > mask)
                        return true;
                    //程序要执行到此步，即授权拥有的功能小于，要查看的。所以放之前判断

                    //for loop,we only check the items to detect wether lic is all highest
                    //so, the for loop head start with index+1
                    for (var next = index + 1; next < EncodedPayload.Length; next++)
                    {
                        if (EncodedPayload[next] != 0)
                            return true;
                    }
                }

            }
            catch
            {
            }

            return false;
        }


        [MethodImpl(MethodImplOptions.PreserveSig)]
        public bool ActivateOnline(string licenseKey, string userName)
        {
            if (licenseKey == null)
                throw InstanceHolder009.Create(StringTable.ReadString(38339));

            if (userName == null)
                userName = string.Empty;

            var activated = false;
            // The result is true only when the decrypted reply is non-empty and ApplyLicense
            // returns without throwing. Network, decryption or apply failures are swallowed and
            // give false.
            try
            {
                var names = new[]
                            {StringTable.ReadString(38339), StringTable.ReadString(37591), StringTable.ReadString(37332), StringTable.ReadString(37367)};

                var values = new[]
                            {
                                ComputeSignature(licenseKey), ComputeSignature(userName), GetMachineCode(),
                                Token
                            };

                var response = PostForm(StringTable.ReadString(38362), names, values);

                response = DecryptData(response);
                if (response != null)
                    if (NumberFormats.GetLength(response) > 0)
                    {
                        ApplyLicense(response);
                        return true;
                    }
            }
            catch
            {
            }

            return activated;
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public string BytesToText(byte[] data)
        {
            return Base64Encoder.Encode(data);
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public byte[] TextToBytes(string text)
        {
            return AssemblyReader.GetBytes(text);
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public string ToBase64(byte[] data)
        {
            return StringHelper.ToBase64(data);
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public byte[] FromBase64(string text)
        {
            return StringHelper.FromBase64(text);
        }

        [ComVisible(false)]
        public Hashtable ReadSettings(string separator)
        {
            var loaded = LoadState();
            return ParseKeyValues(Label, separator);
        }

        public string TextToBase64(string text)
        {
            string result = null;
            try
            {
                byte[] bytes;
                bytes = AssemblyReader.GetBytes(text);
                if (bytes != null)
                    result = StringHelper.ToBase64(bytes);
            }
            catch
            {
            }

            return result;
        }

        public string Base64ToText(string text)
        {
            string result = null;
            try
            {
                byte[] bytes;
                bytes = StringHelper.FromBase64(text);
                if (bytes != null)
                    result = Base64Encoder.Encode(bytes);
            }
            catch
            {
            }

            return result;
        }

        public static Hashtable ParseKeyValues(string text, string separator)
        {
            Hashtable table;
            try
            {
                table = HashtableFactory.Create();
                if (StringHelper.IsNullOrEmpty(text))
                    return table;

                var entries = StringHelper.SplitString(text, new[] { separator });
                foreach (var entry in entries)
                {
                    var parts = StatusMessages.Split(entry, new[] { '=' });
                    if (parts.Length == 2)
                        ErrorReporter.Add(table, parts[0], parts[1]);
                }

                return table;
            }
            catch
            {
            }

            return null;
        }

        public void FlushPending()
        {
            var loaded = LoadState();
            if ((Flags & AccessFlags3.Expiry) != 0)
            {
                GetSessionContext().Persist();
            }
        }

        public bool CheckStoredState()
        {
            var loaded = LoadState();
            if ((Flags & AccessFlags3.Expiry) != 0)
                return !GetSessionContext().IsLimited();

            return false;
        }

        public bool CheckRemoteLicense()
        {
            var valid = true;
            try
            {
                var names = new[]
                {
                    StringTable.ReadString(37309), StringTable.ReadString(37367)
                };

                var values = new[]
                {
                    ComputeSignature(AccountName),
                    Token
                };
                var response = PostForm(StringTable.ReadString(38405), names, values);

                if (!StringHelper.IsNullOrEmpty(response))
                {
                    response = DecryptData(response);
                    if (!StringHelper.IsNullOrEmpty(response))
                        valid = Holder123.ToBool(response);
                }
            }
            catch
            {
            }

            return valid;
        }

        public int GetRemainingDays()
        {
            var days = int.MaxValue;
            try
            {
                var names = new[]
                {
                    StringTable.ReadString(37309), StringTable.ReadString(37332),
                    StringTable.ReadString(37367)
                };

                var values = new[]
                {
                    ComputeSignature(AccountName),
                    Base64Encoder.Encode(GetClientData()), Token
                };
                var response = PostForm(StringTable.ReadString(38440), names, values);

                if (!StringHelper.IsNullOrEmpty(response))
                {
                    response = DecryptData(response);
                    if (!StringHelper.IsNullOrEmpty(response))
                        days = SingletonHolder0703.ToInt(response);
                }
            }
            catch
            {
            }

            return days;
        }

        public string RefreshToken()
        {
            var confirmed = false;
            try
            {
                var loaded = LoadState();
                if (HasRegistryEntry())
                {
                    var names = new[]
                    {
                        StringTable.ReadString(37309), StringTable.ReadString(37332),
                        StringTable.ReadString(37367)
                    };

                    var values = new[]
                    {
                        ComputeSignature(AccountName),
                        Base64Encoder.Encode(GetClientData()), Token
                    };
                    var response = PostForm(StringTable.ReadString(38491), names, values);

                    if (!StringHelper.IsNullOrEmpty(response))
                    {
                        response = DecryptData(response);
                        if (!StringHelper.IsNullOrEmpty(response))
                            confirmed = Holder123.ToBool(response);
                    }
                }
            }
            catch
            {
            }

            return confirmed ? BuildToken() : null;
        }

        public string GetToken()
        {
            try
            {
                var loaded = LoadState();
                if (HasRegistryEntry())
                    return BuildToken();
            }
            catch
            {
            }

            return null;
        }

        internal string BuildToken()
        {
            try
            {
                byte[] hash;
                hash = DataProtector.Hash(new[] {Salt, Entropy}, HashAlgorithmId.Md5);
                hash = StringHelper.Fold(hash);
                var combined = StringHelper.Concat(new[] {hash, Salt});
                var encoded = StringHelper.ToBase64(combined);
                encoded = StringHelper.Strip(encoded, StringTable.ReadString(38512), StringTrimMode.Trailing);
                var token = encoded;
                return token;
            }
            catch
            {
            }

            return null;
        }

        internal bool ImportLicense(string licenseText)
        {
            try
            {
                var raw = StringHelper.FromBase64(licenseText);
                var checksum = new byte[8];
                StaticHolder126.Copy(raw, 0, checksum, 0, 8);
                var payload = new byte[raw.Length - 8];
                StaticHolder126.Copy(raw, 8, payload, 0, payload.Length);
                var hash = DataProtector.Hash(new[] {payload, Entropy},
                    HashAlgorithmId.Md5);
                hash = StringHelper.Fold(hash);
                var matches = StringHelper.BytesEqual(checksum, 0, hash, 0, checksum.Length);
                if (!matches)
                    return false;

                // The payload is applied only after the checksum has matched. After that, the
                // account name and Result are cleared and the store is set to the Premium tier.
                ApplyPayload(payload);
                AccountName = string.Empty;
                Result = BehaviorFlags.None;
                storeMode = Tier.Premium;
                return true;
            }
            catch
            {
            }

            return false;
        }

        private void EnsureRegistryName()
        {
            if (RegistryName == null)
                RegistryName = StringHelper.ToRegistryName(AccountName, true);
        }

        internal bool RegistryKeyExists()
        {
            EnsureRegistryName();
            //cp
            try
            {
                var rootKey = RegistryKeyOpener.Open(Microsoft.Win32.Registry.ClassesRoot, SingletonHolder0842.Concat(StringTable.ReadString(38515), RegistryName));
                if (rootKey != null)
                {
                    SingletonHolder1253.Close(rootKey);
                    return true;
                }
            } catch { }

            //cu
            try
            {
                var userKey = RegistryKeyOpener.Open(Microsoft.Win32.Registry.CurrentUser, SingletonHolder0842.Concat(StringTable.ReadString(38528), RegistryName));
                if (userKey != null)
                {
                    SingletonHolder1253.Close(userKey);
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        //是否已激活
        internal bool HasRegistryEntry()
        {
            EnsureRegistryName();

            //cp
            try
            {
                var rootKey = ProviderHolder37.Open(Microsoft.Win32.Registry.ClassesRoot, SingletonHolder0842.Concat(StringTable.ReadString(38515), RegistryName));
                if (rootKey != null)
                {
                    SingletonHolder1253.Close(rootKey);
                    return true;
                }
            }
            catch
            {
            }

            //cu
            try
            {
                var userKey = ProviderHolder37.Open(Microsoft.Win32.Registry.CurrentUser, SingletonHolder0842.Concat(StringTable.ReadString(38528), RegistryName));
                if (userKey != null)
                {
                    SingletonHolder1253.Close(userKey);
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        //移除授权，但外部如果采用key来授权，此函数就失去作用，所以必须由用户手动删除key
        public bool RemoveRegistryEntries()
        {
            var rootRemoved = false;
            var userRemoved = false;
            EnsureRegistryName();

            //即使局部授权也OK，即不管a和b谁调用成功，最后都算成功
            try
            {
                SingletonHolder0413.Delete(Microsoft.Win32.Registry.ClassesRoot, SingletonHolder0842.Concat(StringTable.ReadString(38515), RegistryName), false);
                rootRemoved = true;
            }
            catch
            {
            }

            try
            {
                SingletonHolder0413.Delete(Microsoft.Win32.Registry.CurrentUser, SingletonHolder0842.Concat(StringTable.ReadString(38528), RegistryName), false);
                userRemoved = true;
            } catch { }

            return rootRemoved || userRemoved;
        }

        //授权检查发现的问题
        public Exception GetLicenseError()
        {
            Exception error = null;
            try
            {
                var names = new[] {StringTable.ReadString(37367)};
                var values = new[] {Token};
                var response = PostForm(StringTable.ReadString(38575), names, values);

                // An empty reply is given the generic error here, but the comparisons below then
                // set the final value.
                if (StringHelper.IsNullOrEmpty(response))
                    error = ExceptionFactory.Create(StringTable.ReadString(38612));

                // One known reply maps to the generic error and another to no error. Any other
                // reply becomes an exception whose message is the reply text.
                if (EqualityChecker.AreEqual(response, StringTable.ReadString(38639)))
                    error = ExceptionFactory.Create(StringTable.ReadString(38612));
                else if (EqualityChecker.AreEqual(response, StringTable.ReadString(38650)))
                    error = null;
                else error = ExceptionFactory.Create(response);
            }
            catch (Exception e)
            {
                error = e;
            }

            return error;
        }

        public bool VerifyWithServer()
        {
            try
            {
                var names = new[]
                {
                    StringTable.ReadString(37309), StringTable.ReadString(37332),
                    StringTable.ReadString(37367)
                };

                var values = new[]
                {
                    ComputeSignature(AccountName),
                    Base64Encoder.Encode(GetClientData()), Token
                };
                var response = PostForm(StringTable.ReadString(38659), names, values);

                if (!StringHelper.IsNullOrEmpty(response))
                {
                    response = DecryptData(response);
                    if (!StringHelper.IsNullOrEmpty(response))
                        return Holder123.ToBool(response);
                }
            }
            catch
            {
            }

            return false;
        }

        public bool ConfirmWithServer()
        {
            try
            {
                var names = new[]
                    {
                        StringTable.ReadString(37309), StringTable.ReadString(37332),
                        StringTable.ReadString(37367)
                    };
                var values = new[]
                    {
                        ComputeSignature(AccountName),
                        Base64Encoder.Encode(GetClientData()), Token
                    };
                var response = PostForm(StringTable.ReadString(38686), names, values);

                if (!StringHelper.IsNullOrEmpty(response))
                {
                    response = DecryptData(response);
                    if (!StringHelper.IsNullOrEmpty(response))
                        return Holder123.ToBool(response);
                }
            }
            catch
            {
            }

            return false;
        }
    }
}
