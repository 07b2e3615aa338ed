namespace WelleNor.ActionSettingsUI2
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml;

    public sealed partial class ComRegistryStore
    {
        #region properties

        // current state, checked before it is returned
        public BehaviorFlags Status
        {
            get
            {
                EnsureStatus();
                return this.Result;
            }
        }

        public bool IsEnabled
        {
            get
            {
                Validate();
                return (this.Flags & AccessFlags3.Enabled) != 0;
            }
            set
            {
                if (!this.CanWrite)
                {
                    throw new InvalidOperationException(StringTable.ReadString(36686));
                }

                if (value)
                {
                    this.Flags |= AccessFlags3.Enabled;
                    return;
                }

                this.Flags &= ~AccessFlags3.Enabled;
            }
        }

        #endregion

        #region event subscription

        public void AddFinished(EventHandler handler)
        {
            EventHandler current = this.finished;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler combined = (EventHandler)Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange<EventHandler>(ref this.finished, combined, previous);
            } while (current != previous);
        }

        public void RemoveFinished(EventHandler handler)
        {
            EventHandler current = this.finished;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler removed = (EventHandler)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange<EventHandler>(ref this.finished, removed, previous);
            } while (current != previous);
        }

        public void AddUpdated(EventHandler handler)
        {
            EventHandler current = this.trialHandler;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler combined = (EventHandler)Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange<EventHandler>(ref this.trialHandler, combined, previous);
            } while (current != previous);
        }

        public void RemoveUpdated(EventHandler handler)
        {
            EventHandler current = this.trialHandler;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler removed = (EventHandler)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange<EventHandler>(ref this.trialHandler, removed, previous);
            } while (current != previous);
        }

        #endregion

        #region public methods

        public OptionLevel Activate(String key)
        {
            return Activate(key, String.Empty);
        }

        public OptionLevel Activate(String key, String value)
        {
            String[] argNames;
            String[] argValues;
            String result;

            try
            {
                if (!IsValidKey(key))
                {
                    return OptionLevel.High;
                }

                argNames = new String[4];
                argNames[0] = StringTable.ReadString(37578);
                argNames[1] = StringTable.ReadString(37332);
                argNames[2] = StringTable.ReadString(37591);
                argNames[3] = StringTable.ReadString(37367);

                argValues = new String[4];
                argValues[0] = ComputeSignature(key);
                argValues[1] = Convert.ToBase64String(GetClientData());
                argValues[2] = ComputeSignature(value);
                argValues[3] = this.Token;

                result = PostForm(StringTable.ReadString(37608), argNames, argValues);
                result = DecryptData(result);

                if (result != null && result.Length > 0)
                {
                    ApplyLicense(result);
                    return OptionLevel.Low;
                }
            }
            catch
            {
            }

            return OptionLevel.Medium;
        }

        public void ConfigureRequest(HttpWebRequest req)
        {
        }

        // posts the form fields to the service and returns the text of the XML reply
        public String PostForm(String path, String[] argNames, String[] argValues)
        {
            if (this.ServiceUrl == null || this.ServiceUrl.Length == 0)
            {
                throw new InvalidOperationException(StringTable.ReadString(37637));
            }

            String url = this.ServiceUrl + path;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            ConfigureRequest(request);
            request.Method = StringTable.ReadString(37773);
            request.ContentType = StringTable.ReadString(37782);

            String body = StringHelper.BuildQuery(argNames, argValues);
            byte[] data = Encoding.UTF8.GetBytes(body);
            request.ContentLength = data.Length;

            if (data.Length > 0)
            {
                Stream requestStream = request.GetRequestStream();
                requestStream.Write(data, 0, data.Length);
                requestStream.Close();
            }

            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            String result = reader.ReadToEnd();

            if (result.Length > 0)
            {
                try
                {
                    XmlDocument document = new XmlDocument();
                    document.XmlResolver = null;
                    document.LoadXml(result);
                    result = document.DocumentElement.InnerText;
                }
                catch
                {
                    throw new Exception(StringTable.ReadString(37849));
                }
            }

            return result;
        }

        public Exception GetError(BehaviorFlags type)
        {
            return this.ErrorContext[type] as Exception;
        }

        #endregion

        #region internal methods

        internal void OnTimerTick(Object sender, EventArgs e)
        {
            RateLimiter context = GetSessionContext();
            context.SetDayCount(context.DayCount() + 5);

            if (GetSessionContext().DayCount() >= this.HeaderOffset)
            {
                ReleaseOutputStream();
                this.Result |= BehaviorFlags.Bit14;

                if (this.trialHandler != null)
                {
                    this.trialHandler(this, EventArgs.Empty);
                }
            }
        }

        internal void EnsureStatus()
        {
            if (this.Result == BehaviorFlags.Bit0)
            {
                RunChecks();
            }
        }

        internal RateLimiter GetSessionContext()
        {
            if (this.sessionContext == null)
            {
                this.sessionContext = CreateSessionContext();
            }

            return this.sessionContext;
        }

        internal RateLimiter CreateSessionContext()
        {
            return new RateLimiter(this);
        }

        internal void ReportStatus()
        {
            try
            {
                if ((this.Flags & AccessFlags3.Strict) == 0)
                {
                    return;
                }

                String[] argNames = new String[3];
                argNames[0] = StringTable.ReadString(37309);
                argNames[1] = StringTable.ReadString(37332);
                argNames[2] = StringTable.ReadString(37367);

                String[] argValues = new String[3];
                argValues[0] = ComputeSignature(this.AccountName);
                argValues[1] = Convert.ToBase64String(GetClientData());
                argValues[2] = this.Token;

                PostForm(StringTable.ReadString(37511), argNames, argValues);
            }
            catch
            {
            }
        }

        #endregion

        #region private methods

        private void ReleaseInputStream()
        {
            try
            {
                if (this.inputStream != null)
                {
                    this.inputStream.Dispose();
                    this.inputStream = null;
                }
            }
            catch
            {
            }
        }

        private void ReleaseOutputStream()
        {
            try
            {
                if (this.outputStream != null)
                {
                    this.outputStream.Dispose();
                    this.outputStream = null;
                }
            }
            catch
            {
            }
        }

        private void ReleaseConnection(bool release)
        {
            try
            {
                if (this.connection != null)
                {
                    if (release)
                    {
                        this.connection.Release(1);
                    }

                    this.connection.Close();
                    this.connection = null;
                }
            }
            catch
            {
            }
        }

        private void RefreshPages()
        {
            this.Result |= BehaviorFlags.Bit6;

            try
            {
                String[] argNames = new String[3];
                argNames[0] = StringTable.ReadString(37309);
                argNames[1] = StringTable.ReadString(37332);
                argNames[2] = StringTable.ReadString(37367);

                String[] argValues = new String[3];
                argValues[0] = ComputeSignature(this.AccountName);
                argValues[1] = Convert.ToBase64String(GetClientData());
                argValues[2] = this.Token;

                String result = PostForm(StringTable.ReadString(37400), argNames, argValues);

                if (!String.IsNullOrEmpty(result))
                {
                    result = DecryptData(result);

                    if (!String.IsNullOrEmpty(result))
                    {
                        ComRegistryStore received = new ComRegistryStore(result, this.ServerName);

                        if (received.Validate())
                        {
                            CopyFrom(received);
                            this.Result = BehaviorFlags.None;
                            TrySave();
                            TryApply();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                this.ErrorContext[BehaviorFlags.Bit6] = e;
            }
        }

        private void RefreshStatus()
        {
            this.Result |= BehaviorFlags.Bit6;

            try
            {
                String[] argNames = new String[3];
                argNames[0] = StringTable.ReadString(37309);
                argNames[1] = StringTable.ReadString(37332);
                argNames[2] = StringTable.ReadString(37367);

                String[] argValues = new String[3];
                argValues[0] = ComputeSignature(this.AccountName);
                argValues[1] = Convert.ToBase64String(GetClientData());
                argValues[2] = this.Token;

                String result = PostForm(StringTable.ReadString(37417), argNames, argValues);

                if (!String.IsNullOrEmpty(result))
                {
                    result = DecryptData(result);

                    if (!String.IsNullOrEmpty(result))
                    {
                        bool accepted = Boolean.Parse(result);

                        if (accepted)
                        {
                            this.Result = BehaviorFlags.None;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                this.ErrorContext[BehaviorFlags.Bit6] = e;
            }
        }

        private void ResetSessionFlag()
        {
            this.Result |= BehaviorFlags.Bit15;

            try
            {
                String[] argNames = new String[3];
                argNames[0] = StringTable.ReadString(37309);
                argNames[1] = StringTable.ReadString(37332);
                argNames[2] = StringTable.ReadString(37367);

                String[] argValues = new String[3];
                argValues[0] = ComputeSignature(this.AccountName);
                argValues[1] = Convert.ToBase64String(GetClientData());
                argValues[2] = this.Token;

                String result = PostForm(StringTable.ReadString(37480), argNames, argValues);

                if (!String.IsNullOrEmpty(result))
                {
                    result = DecryptData(result);

                    if (!String.IsNullOrEmpty(result))
                    {
                        bool accepted = Boolean.Parse(result);

                        if (accepted)
                        {
                            this.Result &= ~BehaviorFlags.Bit15;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                this.ErrorContext[BehaviorFlags.Bit15] = e;
            }
        }

        #endregion
    }
}
