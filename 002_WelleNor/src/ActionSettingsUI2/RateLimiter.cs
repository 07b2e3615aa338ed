/*
 * Keeps three counters and two time stamps in a 28-byte record, written by Persist and read by
 * Restore through the ComRegistryStore. State loads lazily: each accessor calls EnsureLoaded
 * first, and most setters persist at once. Refresh bumps hourCount, and bumps minuteCount only
 * when DateComparer accepts today's date against hourWindowStart. It marks flags that Close uses
 * to undo those bumps. If SingletonHolder036 returns true for either stored stamp against the
 * current time, IsLimited is true and Restore pins every counter to 32767.
 */
using System.Runtime.CompilerServices;
using System;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class RateLimiter
    {
        private int minuteCount;

        private int hourCount;

        private int dayCount;

        internal ComRegistryStore Store;

        private static DateTime baseDate;

        /// <summary>
        /// Set by Restore so that the first accessor call loads the store exactly once.
        /// </summary>
        private bool loaded = false;

        internal bool MinuteIncremented;

        internal bool HourIncremented;

        private DateTime minuteWindowStart = StaticHolder124.Now();

        /// <summary>
        /// The static constructor runs before instance initialisers, so this starts as 1 January
        /// 1900.
        /// </summary>
        private DateTime hourWindowStart = baseDate;

        /// <summary>
        /// -1 means not yet computed, 1 means limited, 0 means not limited. IsLimited fills it in
        /// once and reuses it afterwards.
        /// </summary>
        internal int LimitedState = -1;
        public RateLimiter(ComRegistryStore store)
        {
            this.Store = store;
        }

        static RateLimiter()
        {
            baseDate = new DateTime(1900, 1, 1);
        }

        private void EnsureLoaded()
        {
            if (!loaded)
            {
                Restore();
                loaded = true;
            }
        }

        [SpecialName]
        internal DateTime MinuteWindowStart()
        {
            EnsureLoaded();
            return minuteWindowStart;
        }

        [SpecialName]
        internal DateTime HourWindowStart()
        {
            EnsureLoaded();
            return hourWindowStart;
        }

        [SpecialName]
        internal int GetRenewalCount()
        {
            EnsureLoaded();
            return minuteCount;
        }

        [SpecialName]
        internal void SetMinuteCount(int value)
        {
            EnsureLoaded();
            minuteCount = value;
            bool saved = Persist();
        }

        [SpecialName]
        internal int GetThirdCount()
        {
            EnsureLoaded();
            return hourCount;
        }

        [SpecialName]
        internal void SetHourCount(int value)
        {
            EnsureLoaded();
            hourCount = value;
            bool saved = Persist();
        }

        [SpecialName]
        internal int GetTrialCount()
        {
            EnsureLoaded();
            var ts = default(TimeSpan);
            int ret;
            DateTime now = StaticHolder124.Now();
            DateTime dt = DatePart.Invoke(ref now);
            DateTime dt2 = MinuteWindowStart();
            ts = SingletonHolder0122.Invoke(dt, DatePart.Invoke(ref dt2));
            ret = 0;
            // A negative span yields 32767. Otherwise the result is the span's days plus one, so a
            // span of 0 days returns 1.
            if (DaysExtractor.Invoke(ref ts) < 0)
            {
                ret = 32767;
            }
            else
            {
                ret = DaysExtractor.Invoke(ref ts) + 1;
            }
            return ret;
        }

        [SpecialName]
        internal void WindowOffset(int value)
        {
            EnsureLoaded();
            RateLimiter limiter = this;
            DateTime now = StaticHolder124.Now();
            // Places the window start value days before now, so a value of 3 makes
            // GetTrialCount return 4.
            limiter.minuteWindowStart = DateAdder.Invoke(ref now, -value);
            bool saved = Persist();
        }

        [SpecialName]
        internal int DayCount()
        {
            EnsureLoaded();
            return dayCount;
        }

        [SpecialName]
        internal void SetDayCount(int value)
        {
            EnsureLoaded();
            dayCount = value;
            bool saved = Persist();
        }

        /// <summary>
        /// Clears counters and stamps but leaves LimitedState and the two flags unchanged.
        /// </summary>
        public void Reset()
        {
            minuteWindowStart = StaticHolder124.Now();
            hourWindowStart = baseDate;
            minuteCount = 0;
            hourCount = 0;
            dayCount = 0;
            bool c = Persist();
        }

        /// <summary>
        /// Returns false on every path. Serialize always builds an array, so the save always runs.
        /// </summary>
        internal bool Persist()
        {
            byte[] data = Serialize();
            if (data != null)
            {
                Store.SaveData(data);
            }

            return false;
        }

        internal void Restore()
        {
            // Set before anything else, so the IsLimited call below, which reaches EnsureLoaded
            // through HasActiveWindow, does not re-enter Restore.
            loaded = true;
            byte[] data = Store.LoadData();
            if (data != null)
            {
                Deserialize(data);
            }
            else
            {
                // With nothing stored, the current defaults are written: minuteWindowStart from
                // construction time and hourWindowStart at 1900.
                bool c = Persist();
            }

            if (IsLimited())
            {
                hourCount = 32767;
                minuteCount = 32767;
                dayCount = 32767;
                minuteWindowStart = baseDate;
            }
        }

        internal void Close()
        {
            // Undoes only what the latest Refresh recorded; the flags are cleared so a second
            // Close does not decrement twice.
            if (MinuteIncremented)
            {
                MinuteIncremented = false;
                minuteCount--;
                // hourWindowStart is set one unit before minuteWindowStart rather than back to its
                // value before the increment.
                hourWindowStart = DateAdder.Invoke(ref minuteWindowStart, -1.0);
            }

            if (HourIncremented)
            {
                HourIncremented = false;
                hourCount--;
            }

            bool c = Persist();
        }

        internal void Refresh()
        {
            if (!IsLimited())
            {
                DateTime now = StaticHolder124.Now();
                // The counter is capped at 32767, and the flag is raised only when an increment
                // actually happened, so Close never decrements past what was added.
                if (hourCount < 32767)
                {
                    hourCount++;
                    HourIncremented = true;
                }

                if (DateComparer.Invoke(
                    DatePart.Invoke(ref now),
                    DatePart.Invoke(ref hourWindowStart)))
                {
                    if (minuteCount < 32767)
                    {
                        MinuteIncremented = true;
                        minuteCount++;
                    }

                    // Only this branch moves hourWindowStart, so it marks the last time
                    // minuteCount was counted.
                    hourWindowStart = now;
                }

                bool fre = Persist();
            }
        }

        [SpecialName]
        internal bool IsLimited()
        {
            if (LimitedState == -1)
            {
                LimitedState = HasActiveWindow() ? 1 : 0;
            }

            return LimitedState == 1;
        }

        internal bool HasActiveWindow()
        {
            EnsureLoaded();
            // With nothing in the store the check never reports limited.
            if (!Store.HasData())
            {
                return false;
            }

            DateTime now = StaticHolder124.Now();
            if (SingletonHolder036.Invoke(minuteWindowStart, now) ||
                SingletonHolder036.Invoke(hourWindowStart, now))
            {
                return true;
            }

            return false;
        }

        private byte[] Serialize()
        {
            // Layout: bytes 0 to 7 hold minuteWindowStart, 8 to 15 hourWindowStart, 16 to 19
            // minuteCount, 20 to 23 hourCount, and 24 to 27 dayCount.
            byte[] array = new byte[checked((28 - 1) + 1)];
            int num = 0;
            byte[] bytes = UlongBytes.Invoke(
                WorkerQueue.Invoke(ref minuteWindowStart));
            SingletonHolder040.Execute(bytes, array, num);
            num += 8;
            bytes = UlongBytes.Invoke(
                WorkerQueue.Invoke(ref hourWindowStart));
            SingletonHolder040.Execute(bytes, array, num);
            num += 8;
            bytes = IntBytes.Invoke(minuteCount);
            SingletonHolder040.Execute(bytes, array, num);
            num += 4;
            bytes = IntBytes.Invoke(hourCount);
            SingletonHolder040.Execute(bytes, array, num);
            num += 4;
            bytes = IntBytes.Invoke(dayCount);
            SingletonHolder040.Execute(bytes, array, num);
            num += 4;
            return array;
        }

        private void Deserialize(byte[] data)
        {
            // Reads the fields in the same order and at the same offsets that Serialize writes
            // them, so data must hold at least 28 bytes.
            int num = 0;
            long int64 = Int64Reader.Invoke(data, num);
            minuteWindowStart = StaticHolder057.Invoke(int64);
            num += 8;
            int64 = Int64Reader.Invoke(data, num);
            hourWindowStart = StaticHolder057.Invoke(int64);
            num += 8;
            minuteCount = InstanceHolder20.Invoke(data, num);
            num += 4;
            hourCount = InstanceHolder20.Invoke(data, num);
            num += 4;
            dayCount = InstanceHolder20.Invoke(data, num);
            num += 4;
        }
    }
}
