/*
 * Static time helpers that turn second counts and timestamps into display strings, and keep a
 * client clock synced to the server. RequestServerTime notes the local realtime and sends the
 * request. OnRecv_ServerTime then measures the round trip and sets serverTime and curTimeBase.
 * GetCurrentTimeByClient reads those two values and moves serverTime forward by the realtime
 * seconds passed since curTimeBase. The relative "ago" formatters, GetNextResetTimeByClient and
 * most other clock readers depend on that synced pair. The string builders work inside zstring
 * blocks and intern each result before returning it.
 */
using System;
using Entitas;
using FixedPointMath;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GameFramework;
using GameFramework.Localization;
using GameFramework.UI;
using GameFramework.Event;
using XLua;
using Framework;
using SLGGame.RefData;
namespace SLGGame
{
    /// <summary>
    /// XLua's Hotfix attribute marks the class so its methods can be patched from Lua.
    /// </summary>
    [Hotfix]
    public class TimeUtil
    {
        /// <summary>
        /// Epoch base used by FromUTCByTimeZone and GetLocalTime; it has Unspecified kind, so later
        /// arithmetic does no zone conversion.
        /// </summary>
        public static DateTime dt_1970=new DateTime(1970,1,1);
        public static DateTime dt_2014=new DateTime(2014, 1, 1, 0, 0,0,0);
        /// <summary>
        /// Overwritten by each call to GetNextResetTimeByClient, so it holds the last value
        /// computed there.
        /// </summary>
        public static DateTime nextResetTime;
        /// <summary>
        /// Hours are not wrapped into days and seconds are dropped: 90061 gives "25:01".
        /// </summary>
        public static string ConvertSecondsToFormatStringHM(int _seconds)
        {
            int hour, minute;
            hour = _seconds / 3600;
            minute = _seconds /60 % 60;
            using(zstring.Block())
            {
                return ((zstring)hour.ToString("D2") + ":" + minute.ToString("D2")).Intern();
            }
        }
        public static DateTime GetDataTime(int time)
        {
            return FromUTCByTimeZone(time * 1000L);
        }
        /// <summary>
        /// The epoch takes the argument's Kind, so no zone shift is applied. A time from
        /// FromUTCByTimeZone, which already includes the server offset, therefore yields shifted
        /// seconds. Convert.ToInt64 rounds the fractional seconds rather than truncating them.
        /// </summary>
        public static long DateTimeToUnixTimestamp(DateTime dateTime)
        {
            DateTime unixStart = new DateTime(1970, 1, 1, 0, 0, 0, dateTime.Kind);
            var ts =dateTime-unixStart;
            return Convert.ToInt64(ts.TotalSeconds);
        }
        /// <summary>
        /// Realtime-since-startup value at the moment serverTime was last set;
        /// GetCurrentTimeByClient measures elapsed time from it.
        /// </summary>
        public static float curTimeBase = 0;
        /// <summary>
        /// Realtime-since-startup value stored when the server time request was sent.
        /// </summary>
        public static float localTimeBefore = 0;
        /// <summary>
        /// Stays at DateTime's default value until the first response arrives. Until then
        /// GetCurrentTimeByClient returns that default plus the seconds since startup.
        /// </summary>
        public static DateTime serverTime = new DateTime();
        /// <summary>
        /// Whole hours of offset, set from the server's millisecond value by integer division.
        /// </summary>
        public static int timeZone = 0;
        /// <summary>
        /// Daylight offset in milliseconds, added as given.
        /// </summary>
        public static int dstOffset = 0;
        /// <summary>
        /// Raw server timestamp in milliseconds from the last response.
        /// </summary>
        static long _m_TimeStamp = 0;
        static bool _heartbeating = false;
        /// <summary>
        /// 3725 gives "01:02:05". Hours are unbounded, so 90061 gives "25:01:01".
        /// </summary>
        static public string ConvertSecondsToFormatStringHMS(int _seconds)
        {
            int hour, minute, second;
            hour = _seconds / 3600;
            minute = _seconds % 3600 / 60;
            second = _seconds % 3600 % 60;

            using(zstring.Block())
            {
                return ((zstring)hour.ToString("D2") + ":" + minute.ToString("D2") + ":" + second.ToString("D2")).Intern();
            }
        }
        /// <summary>
        /// Minutes are not wrapped into hours: 3725 gives "62:05".
        /// </summary>
        public static string ConvertSecondsToFormatStringMS(int _seconds)
        {
            int minute, second;
            minute = _seconds / 60 ;
            second = _seconds  % 60;
            using(zstring.Block())
            {
                return ((zstring)minute.ToString("D2") + ":" + second.ToString("D2")).Intern();
            }
        }
        /// <summary>
        /// The year is written unpadded and the month and day are padded to two digits, separated
        /// by slashes.
        /// </summary>
        public static string GetNormTimeFormat(DateTime _datetime)
        {
            using(zstring.Block())
            {
                return ((zstring)_datetime.Year.ToString() + "/" + _datetime.Month.ToString("D2") + "/" + _datetime.Day.ToString("D2")).Intern();
            }
        }

        public static string GetDefiniteNormTimeFormat(DateTime _datetime)
        {
            using(zstring.Block())
            {
                return ((zstring)GetNormTimeFormat(_datetime) + " " + _datetime.Hour.ToString("D2") + ":" + _datetime.Minute.ToString("D2") + ":" + _datetime.Second.ToString("D2")).Intern();
            }
        }

        public static double GetDeltaTimeInSeconds(DateTime time1,DateTime time2)
        {
            TimeSpan timeSpan = time1 - time2;
            return timeSpan.TotalSeconds;
        }

        /// <summary>
        /// 90061 seconds is 1 day and 1:01:01, giving the localized day text followed by "
        /// 01:01:01". With _isShorthand, only the day part is returned. When there is no whole day,
        /// the string starts with the space before the clock part.
        /// </summary>
        public static string ConvertSecondsToStringByActivity(int _seconds, bool _isShorthand = false)
        {         
            int day, hour, minute, second;
            day = _seconds / (3600 * 24);
            hour = _seconds / 3600 % 24;
            minute = _seconds / 60 % 60;
            second = _seconds % 60;
            using(zstring.Block())
            {
                zstring timeText = zstring.Empty;
                if (day > 0)
                {
                    timeText += (day.ToString() + SLGLanguageSqlite.instance.getLanguage("Time_Days"));
                    if (_isShorthand)
                    {
                        return timeText.Intern();
                    } 
                }
                timeText += " " + hour.ToString("D2") + ":" + minute.ToString("D2") + ":" + second.ToString("D2");
                return timeText.Intern();
            }
        }
        /// <summary>
        /// Only the coarsest form is shown. 90061 gives just the day count, 3725 gives "01:02:05"
        /// and 125 gives "02:05".
        /// </summary>
        public static string ConvertSecondsToStringRemain(int _seconds)
        {
            int day, hour, minute, second;
            day = _seconds / (3600 * 24);
            hour = _seconds / 3600 % 24;
            minute = _seconds / 60 % 60;
            second = _seconds % 60;
            using(zstring.Block())
            {
                zstring timeText=zstring.Empty;
                if (day > 0)
                {
                    timeText=(day.ToString() + SLGLanguageSqlite.instance.getLanguage("Time_Days"));
                }
                else
                {
                    if (hour > 0)
                        timeText=(hour.ToString("D2") + ":" + minute.ToString("D2") + ":" + second.ToString("D2"));
                    else
                        timeText=(minute.ToString("D2") + ":" + second.ToString("D2"));
                }

                return timeText.Intern();
            }
        }



        /// <summary>
        /// A timestamp of 0 marks an online player and returns green "Online" text. Other values
        /// are seconds since the epoch. The elapsed time since them is shown in its largest whole
        /// unit plus the "ago" text, in gray.
        /// </summary>
        public static string GetOfflineTime(int _timeStamp)
        {
            string bakStr;
            if(_timeStamp==0)
            {
                using(zstring.Block())
                {
                    bakStr=((zstring)DmConstant.DmColorStringGreen + SLGLanguageSqlite.instance.GetLanguage("Online") + DmConstant.DmColorEnd).Intern();
                }

            }
            else
            {
                int days, hours, minutes;
                // Elapsed seconds run from the timestamp to the synced client clock. A timestamp
                // in the future gives a negative value, which falls through to the "just left"
                // text.
                int offline = (int)GetDeltaTimeInSeconds(GetCurrentTimeByClient(), GetDataTime(_timeStamp));
                days = offline / 86400;
                hours = offline / 3600 % 24;
                minutes = offline / 60 % 60;
                using(zstring.Block())
                {
                    zstring timeText=zstring.Empty;
                    if(days>0)
                    {
                        // 2 days 5 hours is shown only as 2 days; lower units are ignored once a
                        // higher one is nonzero.
                        timeText=(days+SLGLanguageSqlite.instance.getLanguage("Time_Days")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                    }
                    else if(hours>0)
                    {
                        timeText=(hours+SLGLanguageSqlite.instance.getLanguage("Time_Hours")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                    }
                    else if(minutes>0)
                    {
                        timeText=(minutes+SLGLanguageSqlite.instance.getLanguage("Time_Minutes")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                    }
                    else{ timeText=(SLGLanguageSqlite.instance.getLanguage("Time_JustLeft"));
                    }
                    bakStr=(DmConstant.DmColorStringGray+timeText+DmConstant.DmColorEnd).Intern();
                }
            }
            return bakStr;
        }

        /// <summary>
        /// Same wording and coloring as the int overload, but it has no online case for a zero
        /// value.
        /// </summary>
        public static string GetOfflineTime(DateTime _time)
        {
            // The argument order here is now minus given time, the same as the int overload, so
            // a past time gives a positive elapsed value.
            int offline = (int)GetDeltaTimeInSeconds(GetCurrentTimeByClient(), _time);
            int days, hours, minutes;
            days = offline / 86400;
            hours = offline / 3600 % 24;
            minutes = offline / 60 % 60;
            using(zstring.Block())
            {
                zstring timeText=zstring.Empty;
                if(days>0)
                {
                    timeText=(days+SLGLanguageSqlite.instance.getLanguage("Time_Days")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                }
                else if(hours>0)
                {
                    timeText=(hours+SLGLanguageSqlite.instance.getLanguage("Time_Hours")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                }
                else if(minutes>0)
                {
                    timeText=(minutes+SLGLanguageSqlite.instance.getLanguage("Time_Minutes")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                }
                else{ timeText=(SLGLanguageSqlite.instance.getLanguage("Time_JustLeft"));
                }
                return (DmConstant.DmColorStringGray+timeText+DmConstant.DmColorEnd).Intern();
            }
        }

        /// <summary>
        /// Same elapsed-time wording as GetOfflineTime. Under one minute, however, it shows the
        /// exact seconds count, for example 42 seconds ago, instead of the "just left" text.
        /// </summary>
        public static string GetMiniReportTime(int _timeStamp)
        {
            int days, hours, minutes;
            int reportTime = (int)GetDeltaTimeInSeconds(GetCurrentTimeByClient(), GetDataTime(_timeStamp));
            days = reportTime / 86400;
            hours = reportTime / 3600 % 24;
            minutes = reportTime / 60 % 60;
            using(zstring.Block())
            {
                zstring timeText=zstring.Empty;
                if(days>0)
                {
                    timeText=(days+SLGLanguageSqlite.instance.getLanguage("Time_Days")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                }
                else if(hours>0)
                {
                    timeText=(hours+SLGLanguageSqlite.instance.getLanguage("Time_Hours")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                }
                else if(minutes>0)
                {
                    timeText=(minutes+SLGLanguageSqlite.instance.getLanguage("Time_Minutes")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                }
                else{ 
                    timeText=(reportTime+SLGLanguageSqlite.instance.getLanguage("Time_SecondS")+SLGLanguageSqlite.instance.getLanguage("Time_Ago"));
                }
                return (DmConstant.DmColorStringGray+timeText+DmConstant.DmColorEnd).Intern();
            }
        }
   

        /// <summary>
        /// The value is truncated to its largest fitting unit: 3599 gives 59 minutes, 7200 gives 2
        /// hours and 90000 gives 1 day. Anything under 60 gives 0 minutes.
        /// </summary>
        public static string GetFormatTime(int _time)
        {
            using(zstring.Block())
            {
                zstring timeStr;
                if (_time < 60 * 60)
                {
                    timeStr=(_time / (60) + SLGLanguageSqlite.instance.getLanguage("Time_Minutes"));
                }
                else if (_time < 24 * 60 * 60)
                {
                    timeStr=(_time / (60 * 60) + SLGLanguageSqlite.instance.getLanguage("Time_Hours"));
                }
                else
                {
                    timeStr=(_time / (24 * 60 * 60) + SLGLanguageSqlite.instance.getLanguage("Time_Days"));
                }
                return timeStr.Intern();
            }
        }

        /// <summary>
        /// Adds the realtime passed since the last sync to the server time captured then. This
        /// keeps the clock moving between syncs without any new network call.
        /// </summary>
        public static DateTime GetCurrentTimeByClient()
        {
            return serverTime.AddSeconds(Time.realtimeSinceStartup - curTimeBase);
        }

        /// <summary>
        /// PublicResetTime is seconds into the day, so 18000 gives 05:00:00 today. If that moment
        /// has already passed, the reset moves to tomorrow. At exactly the reset instant it stays
        /// today. A value of 86400 or more makes the hour 24 or higher, and the DateTime
        /// constructor then throws.
        /// </summary>
        public static  DateTime GetNextResetTimeByClient()
        {
            DateTime now = GetCurrentTimeByClient();
            int resetHour = GeneralTable.Instance.PublicResetTime / 3600;
            int resetMinute = GeneralTable.Instance.PublicResetTime % 3600 /60;
            int resetSecond = GeneralTable.Instance.PublicResetTime % 3600 % 60;
            nextResetTime = new DateTime(now.Year, now.Month, now.Day, resetHour,resetMinute, resetSecond);
            if (now > nextResetTime)
            {
                nextResetTime = nextResetTime.AddDays(1.0 );
            }

            return nextResetTime;
        }
        /// <summary>
        /// True from RequestServerTime until a response arrives or ResetHeartbeating clears it.
        /// </summary>
        public static bool Hearbeating
        {
            get
            {
                return _heartbeating;
            }
        }
        static float _reqTime;
        /// <summary>
        /// Realtime-since-startup at which the last request was sent.
        /// </summary>
        public static float ReqHeartbeatTime
        {
            get
            {
                return _reqTime;
            }
        }
        static float _ping;
        /// <summary>
        /// Full round-trip seconds between the last request and its response.
        /// </summary>
        public static float Ping
        {
            get
            {
                return _ping;
            }
        }
        /// <summary>
        /// The local time is stored before the send, so the measured round trip includes the send
        /// call itself.
        /// </summary>
        public static void RequestServerTime()
        {
            _heartbeating = true;
            localTimeBefore = Time.realtimeSinceStartup;
            WCGGSClientListener.instance.sendMesByLog(GSWriter_001_005_GetServerTime.make_001_005_GetServerTime());
            _reqTime = Time.realtimeSinceStartup;
        }
        public static void OnRecv_ServerTime(GC2GS.p001_BasicOp.GC2GS_001_005_GetServerTimeRes _msg)
        {
            // Must run before curTimeBase is overwritten below, because both the ping and the
            // latency correction use localTimeBefore against the current realtime.
            _ping = Time.realtimeSinceStartup - localTimeBefore;
            _heartbeating = false;
            _m_TimeStamp = _msg.getTimestamp();
            curTimeBase = Time.realtimeSinceStartup;
            // The server sends the zone in milliseconds. Integer division turns it into whole
            // hours, so 19800000 becomes 5 and the half hour is lost.
            timeZone = _msg.getTimeZone()/ 1000 / 3600;
            dstOffset = _msg.getDstOffset();
            // The full round trip in milliseconds is added to the server timestamp before
            // conversion, and the result is paired with curTimeBase.
            serverTime = FromUTCByTimeZone(_m_TimeStamp + (long)((curTimeBase - localTimeBefore) * 1000));
        }
        public static void ResetHeartbeating()
        {
            _heartbeating = false;
        }

        /// <summary>
        /// Converts epoch milliseconds into the server's wall-clock time. It applies the whole-hour
        /// zone and then the daylight milliseconds. The result has Unspecified kind.
        /// </summary>
        public static  DateTime FromUTCByTimeZone(long utc)
        {
            DateTime dt = dt_1970.AddMilliseconds(utc);
            dt=dt.AddHours(timeZone);
            dt = dt.AddMilliseconds(dstOffset);
            return dt;
        }

        /// <summary>
        /// Reads the device clock, not the server-synced time, and returns whole seconds since the
        /// epoch.
        /// </summary>
        public static long GetCurrentTimeUnix()
        {
            TimeSpan cha = (DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)));
            return (long)cha.TotalSeconds;
        }
        /// <summary>
        /// Converts the last synced timestamp, plus its round trip, into the device's local zone.
        /// The value does not advance with realtime; it changes only when a new response arrives.
        /// </summary>
        public static  DateTime GetLocalTime()
        {
            System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(dt_1970);
            // The millisecond count is multiplied by 10000 to get TimeSpan ticks, which are 100 ns
            // each.
            System.TimeSpan toNow = new System.TimeSpan((_m_TimeStamp + (long)((curTimeBase - localTimeBefore) * 1000)) * 10000);
            return startTime.Add(toNow);
        }

        /// <summary>
        /// Here the argument is in seconds, not milliseconds. It is shown in the device's local
        /// zone rather than the server zone.
        /// </summary>
        public static  DateTime GetLocalTime(long _timeStamp)
        {
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(dt_1970);
            return startTime.AddSeconds(_timeStamp);
        }

    }
}
