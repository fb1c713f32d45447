/*
 * Converts a battle record to JSON and compresses it on a background thread, then reports success
 * or failure through a callback. The callback is kept in a field that the worker thread reads, so
 * it is set before the thread starts. A second call replaces it. The two deserialize methods parse
 * JSON into a battle record or a mail team record, and return null when parsing throws.
 */
using static SLGBattle.Services;
using System;
using System.Threading;

namespace SLGBattle
{
    public class ClientBattleReportService : IBattleReportService
    {
        /// <summary>
        /// Assigned by SerializeData and read later on the worker thread.
        /// </summary>
        BattleReportProcessHandler m_callback;

        /// <summary>
        /// Runs on the worker thread. It reports true only when the data is a BattleRecord and both
        /// conversion and compression finish without throwing.
        /// </summary>
        void AsyncPersistence(object _data)
        {
            try
            {
                if (_data is BattleRecord)
                {
                    BattleRecord tempRecord = (BattleRecord)_data;
                    string jsonData = JsonService.ToJson(tempRecord);
                    var jsonDataBytes = Services.ZipService.CompressString(jsonData);
                    if (m_callback != null)
                        m_callback((true));
                    // Returning here skips the false report below, so each run reports once.
                    return;
                }
            }
            catch (System.Exception ex)
            {
                Debug.LogError(ex.Message);
            }
            // Reached when the data is not a BattleRecord, or after an exception has been logged.
            if (m_callback != null)
                m_callback((false));
        }

        public void SerializeData(BattleRecord _data, BattleReportProcessHandler _callback)
        {
            m_callback = _callback;
            // If starting the thread runs out of memory, it forces a collection, waits 100 ms and
            // tries again, for at most 3 attempts.
            int retryTimes = 3;
            while (retryTimes > 0)
            {
                try
                {
                    System.Threading.Thread serializeThread = new System.Threading.Thread(AsyncPersistence);
                    serializeThread.Start(_data);
                    break;
                }
                catch (OutOfMemoryException exp)
                {
                    //强制进行gc
                    GC.Collect();
                    Thread.Sleep(100);
                    if (retryTimes == 0)
                    {
                        Debug.LogError("序列化战报出错! " + exp.Message);
                        throw;
                    }

                }
                finally
                {
                    // Runs after every attempt, whether it succeeded or failed.
                    --retryTimes;
                }
            }

        }

        void AsyncDeserialize(object _data)
        {

        }

        /// <summary>
        /// Parse failures are swallowed, and null is returned instead.
        /// </summary>
        public BattleRecord DeserializeData(string _jsonData, BattleReportProcessHandler _callback)
        {
            BattleRecord result;
            try
            {
                result = JsonService.FromJson<BattleRecord>(_jsonData);
                return result;

            }
            catch (Exception exp)
            {
                result = null;
            }
            return result;
        }


        /// <summary>
        /// Works like DeserializeData, but parses into MailDataRecord.
        /// </summary>
        public MailDataRecord DeserializeTeamData(string _jsonData, BattleReportProcessHandler _callback)
        {
            MailDataRecord result;
            try
            {
                result = JsonService.FromJson<MailDataRecord>(_jsonData);
                return result;

            }
            catch (Exception exp)
            {
                result = null;
            }
            return result;
        }
    }
}
