/*
 * Keeps usage statistics as one Statistic object: product and licence fields, a list of
 * timestamped Audit texts and a list of Conversion records, one per run. Statistics.Load reads
 * Statistics.dat from the program's folder, decrypts it with the key and IV in
 * Bulk_Image_Resizer.Utilities and deserializes it, falling back to an empty Statistic when
 * deserializing gives null. Save serializes, encrypts and writes the same file. AddAudit, Add and
 * EndConvert each lock the list they change, so calls from several threads do not interleave their
 * updates.
 */
using System;
using System.Collections.Generic;
using BrabeDor.Utilities;

namespace BrabeDor.BulkImageResizer
{
    /// <summary>
    /// One run's settings, recorded when Start is pressed; End is set when the run ends.
    /// </summary>
    public class Conversion
    {
        private string _Measurement;
        private string _Method;
        private string _Quality;
        private string _Type;
        private string _Size;
        private string _Prefix;
        private string _Suffix;
        private int _NumImages;
        private DateTime _Start;
        /// <summary>
        /// Left at DateTime.MinValue until EndConvert sets it, so that value marks a run not yet
        /// ended.
        /// </summary>
        private DateTime _End;

        public string Measurement
        {
            get { return _Measurement; }
            set { _Measurement = value; }
        }
        public string Method
        {
            get { return _Method; }
            set { _Method = value; }
        }
        public string Quality
        {
            get { return _Quality; }
            set { _Quality = value; }
        }
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        public string Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
        public string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }
        public string Suffix
        {
            get { return _Suffix; }
            set { _Suffix = value; }
        }
        public int NumImages
        {
            get { return _NumImages; }
            set { _NumImages = value; }
        }
        public DateTime Start
        {
            get { return _Start; }
            set { _Start = value; }
        }
        public DateTime End
        {
            get { return _End; }
            set { _End = value; }
        }
    }

    /// <summary>
    /// An entry of the audit trail: what happened and when.
    /// </summary>
    public class Audit
    {
        private DateTime _Time;
        private string _Text;

        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
    }

    /// <summary>
    /// The usage statistics, kept encrypted in Statistics.dat and sent to the server on exit when
    /// SendStats is on. Workers add audits and end conversions from their own threads, so the
    /// lists are locked.
    /// </summary>
    public class Statistic
    {
        private string _ProductInfo;
        private bool _Licensed;
        private string _LicenseID;
        /// <summary>
        /// Created with the object, so AddAudit and Add have a list to lock on a Statistic made
        /// with new.
        /// </summary>
        private List<Audit> _Audits = new List<Audit>();
        private List<Conversion> _Conversions = new List<Conversion>();

        public string ProductInfo
        {
            get { return _ProductInfo; }
            set { _ProductInfo = value; }
        }
        public bool Licensed
        {
            get { return _Licensed; }
            set { _Licensed = value; }
        }
        public string LicenseID
        {
            get { return _LicenseID; }
            set { _LicenseID = value; }
        }
        public List<Audit> Audits
        {
            get { return _Audits; }
            set { _Audits = value; }
        }
        public List<Conversion> Conversions
        {
            get { return _Conversions; }
            set { _Conversions = value; }
        }

        /// <summary>
        /// The time is taken inside the call, as local time, so the caller passes only the text.
        /// </summary>
        public void AddAudit(string Text)
        {
            lock (_Audits)
            {
                _Audits.Add(new Audit { Time = DateTime.Now, Text = Text });
            }
        }

        /// <summary>
        /// Appends as given: a null, or a conversion already in the list, becomes a further entry.
        /// </summary>
        public void Add(Conversion Conversion)
        {
            lock (_Conversions)
            {
                _Conversions.Add(Conversion);
            }
        }

        /// <summary>
        /// Sets the last conversion's end time; does nothing when there is none.
        /// </summary>
        public void EndConvert()
        {
            lock (_Conversions)
            {
                // Only the newest conversion is ended: with two runs added and none ended, one
                // call ends the second and the first keeps its unset End.
                if (_Conversions.Count > 0)
                    _Conversions[_Conversions.Count - 1].End = DateTime.Now;
            }
        }
    }

    /// <summary>
    /// Reads and writes the statistics, encrypted as UserSettings keeps Options.dat.
    /// </summary>
    public static class Statistics
    {
        public static Statistic Load()
        {
            // The file name is appended to ApplicationLocation with no separator, so that location
            // must end with one, e.g. /opt/app/ gives /opt/app/Statistics.dat.
            Statistic Statistic = (Statistic)Serialization.DeserializeObject(Security.Decrypt(FileUtilities.LoadFile(Bulk_Image_Resizer.Program.ApplicationLocation + "Statistics.dat"), Bulk_Image_Resizer.Utilities.Key, Bulk_Image_Resizer.Utilities.Iv), typeof(Statistic));
            if (Statistic == null)
            {
                Statistic = new Statistic();
            }
            return Statistic;
        }

        public static void Save(Statistic Statistic)
        {
            // Same path, key and IV as Load, so what is saved here is what Load reads back.
            FileUtilities.SaveFile(Bulk_Image_Resizer.Program.ApplicationLocation + "Statistics.dat", Security.Encrypt(Serialization.SerializeObject(Statistic), Bulk_Image_Resizer.Utilities.Key, Bulk_Image_Resizer.Utilities.Iv));
        }
    }
}
