using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop.Settings;
using norraRia.easyMarker.Processing;
using norraRia.easyMarker.Transformation;
using Microsoft.Win32;

namespace norraRia.easyMarker.Model
{
    /// <summary>
    /// Module settings. Only DataMember members go to the settings XML; ModuleData1 to ModuleData4
    /// are kept in the current user's registry, encrypted with ProtectedData.
    /// </summary>
    [Export]
    [DataContract(Name = "ModuleContext", Namespace = "norraRia.easyMarker.Model")]
    public class ModuleContext : IFileSystemContext
    {
        /// <summary>
        /// Entropy for every ProtectedData call. Data protected with one entropy cannot be
        /// unprotected with another, so changing this makes stored registry data unreadable and
        /// checkTrialDays fail.
        /// </summary>
        private static readonly byte[] DeadEntropy = new byte[] {0x00, 0x00, 0x00, 0x00};
        public const string SettingsFileName = "eMModuleContextSettings.xml";

        private int _rasterDistanceMM = 0;
        private double _rasterDistancePixels = 0;
        private IList<string> _validationMessages = null;
        private event RecognitionHandler _onRecognized;
        private event EventHandler _onCalibrationCompleted;

        #region Properties

        public DrawObject DrawObjects { get; set; }

        [DataMember]
        public MarkerRecognizerSettings RecognizerSettings { get; set; }

        public MarkerRecognitionPrecisionData[] MarkerRecognitionPrecisionDatas { get; private set; }

        public double GoToPositionIntervalMS { get; set; }
        public IObjectTransformator ObjectTransformator { get; set; }

        /////////////////////////////////////////////////////////////
        ////        Module Interop
        /////////////////////////////////////////////////////////////

        public IeMMachine Machine { get; set; }

        public event RecognitionHandler OnRecognized
        {
            add { _onRecognized += value; }
            remove { _onRecognized -= value; }
        }
        public event EventHandler OnCalibrationCompleted
        {
            add { _onCalibrationCompleted += value; }
            remove { _onCalibrationCompleted -= value; }
        }
        public string BaseDirectory { get; set; }
        /// <summary>
        /// Before ValidateKey runs, this returns a new empty list on each read, and additions to it
        /// are lost.
        /// </summary>
        public IList<string> ValidationMessages
        {
            get { return _validationMessages ?? new List<string>(); }
        }
        #region Persistent

        /// <summary>
        /// Each setter recomputes mmPerPixel. Example: 30 mm over 150 pixels gives 0.2 mm per
        /// pixel.
        /// </summary>
        [DataMember]
        public int CalibrationRasterDistanceMM
        {
            get { return _rasterDistanceMM; }
            set
            {
                _rasterDistanceMM = value;
                calculateMMPerPixel();
            }
            
        }

        [DataMember]
        public double CalibrationRasterDistancePixels
        {
            get { return _rasterDistancePixels; }
            set
            {
                _rasterDistancePixels = value;
                calculateMMPerPixel();
            }
        }

        [DataMember]
        public CameraSettings CameraSettings { get; set; }

        /// <summary>
        /// Read by the serializer, but loadFromStream does not copy these two.
        /// </summary>
        [DataMember(Name = "ModuleData")]
        public byte[] Old_ModuleData { get; set; }

        [DataMember(Name = "ModuleData0")]
        public byte[] Old_ModuleData0 { get; set; }

        /// <summary>
        /// Not DataMembers. They go to the registry values Data, Data1, Data2 and Data3 in that
        /// order. ModuleData1 holds the last run time, ModuleData2 the first trial run, ModuleData3
        /// the keyfile signing date and ModuleData4 the first run under that date.
        /// </summary>
        public byte[] ModuleData1 { get; set; }
        public byte[] ModuleData2 { get; set; }
        public byte[] ModuleData3 { get; set; }
        public byte[] ModuleData4 { get; set; }

        public int TrialDaysLeft { get; private set; }


        /// <summary>
        /// Stays 0 until CalibrationRasterDistancePixels is non-zero.
        /// </summary>
        public double mmPerPixel { get; protected set; }

        public bool IsCalibrationInfoPresent
        {
            // True for any non-zero value; Double.Epsilon is the smallest positive double.
            get { return Math.Abs(mmPerPixel) > Double.Epsilon; }
        }

        public bool IsKeyValid { get; private set; }
       

        [DataMember]
        public int MarkersCountForObject { get; set; }

        [DataMember]
        public FindMarkerDir FindMarkerDirection { get; set; }

        /// <summary>
        /// Not range-checked; SelectedMarkerRecognitionPrecision throws if it lies outside 0 to 5.
        /// </summary>
        [DataMember]
        public int? MarkerRecognitionPrecisionIndex { get; set; }

        [DataMember]
        public bool IsEnabled { get; set; }

        public MarkerRecognitionPrecisionData SelectedMarkerRecognitionPrecision
        {
            get
            {
                // A null index selects entry 0, while the constructor and loading default to the
                // last entry.
                return this.MarkerRecognitionPrecisionDatas[MarkerRecognitionPrecisionIndex ?? 0];
            }
        }
        #endregion

        #endregion

        #region Constructor

        public ModuleContext()
        {
            DrawObjects = DrawObject.Marker | DrawObject.CalibrationInfo;

            GoToPositionIntervalMS = 300;
            RecognizerSettings = new MarkerRecognizerSettings
                                     {
                                         MarkerDistanceFromObject = 10
                                     };
            this.CameraSettings = new CameraSettings()
            {
                CameraZ = 70
            };
            // Pixels are still 0 here, so mmPerPixel stays 0 and IsCalibrationInfoPresent is
            // false.
            CalibrationRasterDistanceMM = 30;
            IsKeyValid = false;
            TrialDaysLeft = -1;
            this.MarkersCountForObject = 4;
            this.createRecognitionPrecisionDatas();
        }

        #endregion
        #region Private
        private void calculateMMPerPixel()
        {
            // Skipped when pixels are 0, so mmPerPixel keeps its previous value instead of
            // becoming infinite.
            if (Math.Abs(CalibrationRasterDistancePixels) > Double.Epsilon)
                mmPerPixel = CalibrationRasterDistanceMM / CalibrationRasterDistancePixels;
        }

        private void createRecognitionPrecisionDatas()
        {
            this.MarkerRecognitionPrecisionDatas = new[]
            {
                new MarkerRecognitionPrecisionData(0, 10),
                new MarkerRecognitionPrecisionData(0, 50),
                new MarkerRecognitionPrecisionData(1, 20),
                new MarkerRecognitionPrecisionData(1, 50),
                new MarkerRecognitionPrecisionData(2, 20),
                new MarkerRecognitionPrecisionData(2, 50),
            };
            // The default is the last of the six entries, index 5.
            this.MarkerRecognitionPrecisionIndex = this.MarkerRecognitionPrecisionDatas.Length - 1;
        }



        #endregion

        #region Values...


        public double CalculateDistanceMM(double pixelDistance)
        {
            return pixelDistance * mmPerPixel;
        }

        public string MapPath(string relativePath)
        {
            // An empty BaseDirectory returns the path unchanged, that is, relative to the current
            // directory.
            if (string.IsNullOrWhiteSpace(BaseDirectory))
                return relativePath;

            // Appends the separator to BaseDirectory itself, so the property changes on the first
            // call.
            if (!BaseDirectory.EndsWith("\\"))
                BaseDirectory += "\\";

            return BaseDirectory + relativePath;
        }

        public bool IsMarkerConfident(IImageSpaceMarker marker)
        {
            var confindentialityPercent = SelectedMarkerRecognitionPrecision.MarkerRequiredConfindetialityPercent;
            // A marker passes when its percentage reaches the selected threshold; equal counts as
            // confident.
            return marker.GetMarkerConfidentialityPercent(this.RecognizerSettings.MaxMarkerDataCount) >= confindentialityPercent;
        }

        #region some Registry operations
        private RegistryKey openRegistry()
        {
            try
            {
                // Opened writable because saveRegistry uses the same key; created when missing.
                var regkey = Registry.CurrentUser.OpenSubKey("Software\\Selmerex\\norraRia\\External", true);
                if (regkey == null)
                {
                    regkey = Registry.CurrentUser.CreateSubKey("Software\\Selmerex\\norraRia\\External");
                    if (regkey == null)
                        return null;
                }
                return regkey;
            }
            catch
            {
                return null;
            }
        }

        private bool loadRegistry()
        {
            try
            {
                var regkey = openRegistry();
                if (regkey == null)
                    return false;
                // The value names are offset by one from the properties: Data goes to ModuleData1,
                // and Data3 to ModuleData4.
                var val = regkey.GetValue("Data");
                var val1 = regkey.GetValue("Data1");
                var val2 = regkey.GetValue("Data2");
                var val3 = regkey.GetValue("Data3");
                // A missing value sets the property to null. A value that is not binary makes the
                // cast throw, and the method returns false with the earlier properties already
                // set.
                if (val != null)
                    ModuleData1 = (byte[]) val;
                else
                    ModuleData1 = null;
                if (val1 != null)
                    ModuleData2 = (byte[]) val1;
                else
                    ModuleData2 = null;
                if (val2 != null)
                    ModuleData3 = (byte[]) val2;
                else
                    ModuleData3 = null;
                if (val3 != null)
                    ModuleData4 = (byte[]) val3;
                else
                    ModuleData4 = null;
                regkey.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void saveDataKey(RegistryKey key, string keyname, byte[] val)
        {
            // Null is stored as an empty array. checkTrialDays treats an empty array the same as
            // an absent one.
            if (val != null)
                key.SetValue(keyname, val, RegistryValueKind.Binary);
            else
                key.SetValue(keyname, new byte[0], RegistryValueKind.Binary);
        }

        private bool saveRegistry()
        {
            try
            {
                var regkey = openRegistry();
                if (regkey == null)
                    return false;
                saveDataKey(regkey, "Data", ModuleData1);
                saveDataKey(regkey, "Data1", ModuleData2);
                saveDataKey(regkey, "Data2", ModuleData3);
                saveDataKey(regkey, "Data3", ModuleData4);
                regkey.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        public bool UpdateEnableStatus()
        {
            // Reads only IsEnabled from the file; all other fields stay unchanged.
            string filePath = MapPath(SettingsFileName);

            // A missing file counts as success, and IsEnabled keeps its current value.
            if (!File.Exists(filePath))
                //no file? just return true
                return true;

            try
            {
                using (var sourceStream = new FileStream(filePath, FileMode.OpenOrCreate))
                {
                    XmlReader reader = XmlReader.Create(sourceStream);
                    // Same serializer arguments as in loadFromStream and saveToStream. The
                    // object-reference setting changes the XML, so all three must stay in step.
                    var serializer = new DataContractSerializer(typeof (ModuleContext), null, int.MaxValue, false, true, null);
                    var x = (ModuleContext) serializer.ReadObject(reader);
                    this.IsEnabled = x.IsEnabled;
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        public bool LoadFromXmlSettingsOrFile(List<XmlElement> xmlSettings)
        {
            if (xmlSettings != null)
            {
                try
                {
                    // The element name is compared case-insensitively. No match, or any failure,
                    // falls back to the settings file.
                    XmlElement elem = xmlSettings.FirstOrDefault(x => x.Name.Equals("ModuleContext", StringComparison.OrdinalIgnoreCase));
                    if (elem != null && !string.IsNullOrWhiteSpace(elem.OuterXml))
                    {
                        using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(elem.OuterXml)))
                        {
                            loadFromStream(stream);
                        }
                        return true;
                    }
                }
                catch
                {
                }
            }
            return LoadFromFile();
        }

        private void loadFromStream(Stream stream)
        {
            XmlReader reader = XmlReader.Create(stream);
            var serializer = new DataContractSerializer(typeof (ModuleContext), null, int.MaxValue, false, true, null);
            // The serializer does not run the constructor, so members missing from the XML come
            // back as null or zero. The checks below restore defaults.
            var x = (ModuleContext) serializer.ReadObject(reader);
            // Only these fields are copied; DrawObjects, GoToPositionIntervalMS and the
            // Old_ModuleData arrays are not loaded.
            CalibrationRasterDistanceMM = x.CalibrationRasterDistanceMM;
            CalibrationRasterDistancePixels = x.CalibrationRasterDistancePixels;
            MarkersCountForObject = x.MarkersCountForObject;
            // 0 means unset and becomes 4; 1, 2 or a negative count become 3, the minimum.
            if (MarkersCountForObject == 0)
                MarkersCountForObject = 4;
            else if (MarkersCountForObject < 3)
                MarkersCountForObject = 3;
            FindMarkerDirection = x.FindMarkerDirection;
            RecognizerSettings = x.RecognizerSettings;
            if (RecognizerSettings == null)
                RecognizerSettings = new MarkerRecognizerSettings();
            CameraSettings = x.CameraSettings;
            if (CameraSettings == null)
                CameraSettings = new CameraSettings();
            MarkerRecognitionPrecisionIndex = x.MarkerRecognitionPrecisionIndex;
            // A missing index selects the last precision entry, index 5.
            if (!MarkerRecognitionPrecisionIndex.HasValue)
                MarkerRecognitionPrecisionIndex = MarkerRecognitionPrecisionDatas.Length - 1;
            this.IsEnabled = x.IsEnabled;
            reader.Close();

            // Registry data is loaded after the XML, and a failure there is ignored.
            loadRegistry();
        }

        public bool LoadFromFile()
        {
            string filePath = MapPath(SettingsFileName);

            if (!File.Exists(filePath))
                //no file? just return true
                return true;

            try
            {
                // An empty file makes the reader throw, which returns false.
                using (var sourceStream = new FileStream(filePath, FileMode.OpenOrCreate))
                {
                    this.loadFromStream(sourceStream);
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// On success only destElement is filled and no file is written. The registry is written on
        /// both paths. On failure destElement stays null and the settings go to the file.
        /// </summary>
        public bool SaveToXmlElementOrFile(out XmlElement destElement)
        {
            destElement = null;
            try
            {
                using (var stream = new MemoryStream())
                {
                    this.saveToStream(stream, true);
                    stream.Seek(0, SeekOrigin.Begin);
                    string xmlDoc = Encoding.UTF8.GetString(stream.ToArray());
                    var doc = new XmlDocument();
                    doc.LoadXml(xmlDoc);
                    destElement = doc.DocumentElement;
                }
                return true;
            }
            catch
            {
            }
            return SaveToFile();
        }

        private void saveToStream(Stream stream, bool omitXmlDeclaration)
        {
            // UTF-8 without a byte order mark, since the bytes are turned back into a string for
            // LoadXml.
            var settings = new XmlWriterSettings
                           {
                               Indent = true,
                               OmitXmlDeclaration = omitXmlDeclaration,
                               Encoding = new UTF8Encoding(false)
                           };
            XmlWriter writer = null;

            writer = XmlWriter.Create(stream, settings);

            var serializer = new DataContractSerializer(typeof (ModuleContext), null, int.MaxValue, false, true, null);
            serializer.WriteObject(writer, this);

            writer.Close();

            // The registry is written after the XML and its result is ignored, so a failed
            // registry write still reports success.
            saveRegistry();
        }

        public bool SaveToFile()
        {
            string filePath = MapPath(SettingsFileName);
            try
            {
                // Create truncates an existing file.
                using (var fat = new FileStream(filePath, FileMode.Create))
                {
                    this.saveToStream(fat, true);
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the trial period. Returns false when stored data cannot be decrypted or a stored
        /// time is not before now. Without a signing date the period runs from the first run
        /// (ModuleData2). With one, it runs from the first run under that signing date
        /// (ModuleData4), and a new signing date restarts the full period.
        /// </summary>
        private bool checkTrialDays(int trialDaysNum, byte[] entr, DateTime dateSigned)
        {
            var now = DateTime.Now;
            //checking
            if (ModuleData1 != null && ModuleData1.Length > 0)
            {
                //check module data 1 - it saves the time from last run
                var dt = this.decrypt(ModuleData1, entr);
                if (dt != null)
                {
                    var ldt = this.toDateTime(dt);
                    // A stored last-run time at or after now fails the check.
                    if (ldt >= now)
                        return false;
                }
                else
                    return false;
            }
            //store the time of this run
            var runArr = this.toByteArray(now);
            // The current time is stored before the remaining checks, so it is kept even when they
            // fail. If encryption fails, ModuleData1 becomes null.
            var runData = encrypt(runArr, entr);
            ModuleData1 = runData;
            if (dateSigned == DateTime.MinValue)
            {
                if (ModuleData2 != null && ModuleData2.Length > 0)
                {
                    //check module data 2 - it saves the time of first run in trial period
                    var dt = this.decrypt(ModuleData2, entr);
                    if (dt != null)
                    {
                        var ldt = this.toDateTime(dt);
                        if (ldt >= now)
                            return false;
                        var diff = now - ldt;
                        // Whole days, rounded down. With 30 allowed, 10.5 days since the first run
                        // leaves 20, exactly 30 days leaves 0 and still passes, and 31 fails.
                        var daysPassed = (int) Math.Floor(diff.TotalDays);
                        if (daysPassed > trialDaysNum)
                            return false;
                        else
                            TrialDaysLeft = trialDaysNum - daysPassed;
                    }
                    else
                        return false;
                }
                else
                {
                    var nArr = this.toByteArray(now);
                    var r = this.encrypt(nArr, entr);
                    if (r == null)
                        return false;
                    ModuleData2 = r;
                    //first run, so we have the full period of trial
                    TrialDaysLeft = trialDaysNum;
                }
            }
            else
            {
                DateTime fromFileDateSigned = DateTime.MinValue;
                // If ModuleData4 is absent or unreadable, days are counted from DateTime.MinValue,
                // so a matching signing date fails the check.
                if (ModuleData4 != null && ModuleData4.Length > 0)
                {
                    var dt = this.decrypt(ModuleData4, entr);
                    if (dt != null)
                    {
                        fromFileDateSigned = this.toDateTime(dt);
                    }
                }

                //second and more runs of the keyfile ->
                //we need to check file date of signing...
                bool needToUpdate = false;
                if (ModuleData3 != null && ModuleData3.Length > 0)
                {
                    //check module data 3 - it saves the keyfile date of signing
                    var dt = this.decrypt(ModuleData3, entr);
                    if (dt != null)
                    {
                        var ldt = this.toDateTime(dt);
                        // Equality compares ticks only, so the Unspecified Kind read back does not
                        // matter.
                        if (ldt == dateSigned)
                        {
                            var dsPassed = (int)Math.Floor((now - fromFileDateSigned).TotalDays);
                            if (dsPassed > trialDaysNum)
                                return false;
                            TrialDaysLeft = trialDaysNum - dsPassed;

                        }
                        else
                        {
                            needToUpdate = true;
                        }
                    }
                    else
                        return false;
                }
                else
                    needToUpdate = true;
                // The signing date and the current time are stored together, so a changed keyfile
                // gets the full period counted from now.
                if (needToUpdate)
                {
                    var nArr = this.toByteArray(dateSigned);
                    var r = this.encrypt(nArr, entr);
                    if (r == null)
                        return false;
                    ModuleData3 = r;
                    //something new, so we have the full period of trial
                    TrialDaysLeft = trialDaysNum;

                    nArr = this.toByteArray(now);
                    r = this.encrypt(nArr, entr);
                    if (r == null)
                        return false;
                    ModuleData4 = r;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets IsKeyValid to true only on success. Each step adds a line to ValidationMessages.
        /// </summary>
        public bool ValidateKey(string machineID)
        {
            _validationMessages = new List<string>();
            _validationMessages.Add("Attempting to validate with ID: " + machineID + " at " + DateTime.Now + " (UTC: " + DateTime.UtcNow + ")");
            string mainDir = MapPath("");
            // Zero or one keyfile is accepted, and zero means trial mode.
            string[] keyfiles = Directory.GetFiles(mainDir, "easyMarker*.dat");
            // This return comes before IsKeyValid is reset, so IsKeyValid keeps its previous
            // value.
            if (keyfiles == null || keyfiles.Length > 1)
            {
                _validationMessages.Add("No module keyfile found or too many files found at " + mainDir);
                return false;
            }
            string keyfilePath = keyfiles.Length == 0 ? "" : keyfiles[0];
            IsKeyValid = false;
            //acquiring the file
            byte[] fileData = null;
            try
            {
                // With no keyfile the path is empty, File.Exists is false, and a 30-day trial from
                // the first run applies.
                if (!File.Exists(keyfilePath))
                {
                    _validationMessages.Add("No keyfile found at " + keyfilePath + " so treating as TRIAL");
                    //no file? assume trial
                    if (checkTrialDays(30, DeadEntropy, DateTime.MinValue))
                    {
                        _validationMessages.Add("Trial is valid, days left: " + TrialDaysLeft);
                        IsKeyValid = true;
                        return true;
                    }
                    else
                    {
                        _validationMessages.Add("Trial expired");
                        return false;
                    }
                }
                _validationMessages.Add("Keyfile found at " + keyfilePath);
                fileData = File.ReadAllBytes(keyfilePath);
                //keyfile structure:
                //int32: messageDataLength
                //messageData
                //int32: sigLength
                //sigData
                //int32: sigAlgLength
                //sigAlgData
                //int32: xmlLength
                //xmlData

                int messageDataLength = 0;
                string keyXml = null;
                byte[] messageData = null;
                byte[] sigData = null;
                string sigAlg = null;
                using (var ms = new MemoryStream(fileData))
                using (var br = new BinaryReader(ms))
                {
                    // Lengths are 4-byte integers in BitConverter's byte order. In a truncated
                    // file ReadBytes returns fewer bytes, and the parsing then throws into the
                    // catch below.
                    var bs = br.ReadBytes(4);
                    messageDataLength = BitConverter.ToInt32(bs, 0);
                    messageData = br.ReadBytes(messageDataLength);
                    bs = br.ReadBytes(4);
                    int sigLength = BitConverter.ToInt32(bs, 0);
                    sigData = br.ReadBytes(sigLength);
                    bs = br.ReadBytes(4);
                    int sigAlgLength = BitConverter.ToInt32(bs, 0);
                    byte[] sabs = br.ReadBytes(sigAlgLength);
                    // Encoding.Default is the system code page, so non-ASCII text depends on the
                    // machine.
                    sigAlg = Encoding.Default.GetString(sabs);
                    bs = br.ReadBytes(4);
                    int xmlLength = BitConverter.ToInt32(bs, 0);
                    byte[] xamlData = br.ReadBytes(xmlLength);
                    keyXml = Encoding.Default.GetString(xamlData);
                }
                //validate signature
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();

                // The key XML comes from the file's last block; sigAlg names the hash algorithm
                // for VerifyData.
                rsa.FromXmlString(keyXml);
                bool signatureValid = rsa.VerifyData(messageData, sigAlg, sigData);
                if (!signatureValid)
                {
                    _validationMessages.Add("Could not verify data");
                    return false;
                }
                //read message data
                using (var ms = new MemoryStream(messageData))
                using (var br = new BinaryReader(ms))
                {
                    // ReadString expects the length-prefixed format of BinaryWriter.Write(string).
                    string magic = br.ReadString();
                    bool isLocalTime = false;
                    // The magic selects how the signing ticks are read: easyMarker as local time,
                    // easyMarker2 as UTC.
                    if (magic == "easyMarker")
                        isLocalTime = true;
                    else if (magic == "easyMarker2")
                        isLocalTime = false;
                    else
                    {
                        _validationMessages.Add("Magic is wrong, readed: " + magic);
                        return false;
                    }

                    var dateLong = br.ReadInt64();
                    DateTime dateSigned = DateTime.MinValue;
                    if (isLocalTime)
                    {
                        //old version
                        dateSigned = new DateTime(dateLong, DateTimeKind.Local);
                        // A signing date that is not in the past is rejected.
                        if (dateSigned >= DateTime.Now)
                        {
                            _validationMessages.Add("Date signed is wrong: " + dateSigned + " current time: " + DateTime.Now);
                            return false;
                        }
                    }
                    else
                    {
                        //this will retrieve the time as is...
                        dateSigned = new DateTime(dateLong, DateTimeKind.Utc);
                        if (dateSigned >= DateTime.UtcNow)
                        {
                            _validationMessages.Add("UTC date signed is wrong: " + dateSigned + " current UTC time: " + DateTime.UtcNow);
                            return false;
                        }

                    }
                    // 0 or a negative value means no time limit; a positive count runs
                    // checkTrialDays against the signing date.
                    var trialDays = br.ReadInt32();
                    var machineId = br.ReadString();
                    // Exact, case-sensitive match with the ID passed in.
                    if (machineId != machineID)
                    {
                        _validationMessages.Add("Wrong machine ID, readed machine id: " + machineId + ", expected: " + machineID);
                        return false;
                    }

                    if (trialDays > 0)
                    {
                        if (!checkTrialDays(trialDays, DeadEntropy, dateSigned))
                        {
                            _validationMessages.Add("Trial days validation error, activation days: " + trialDays + ", trial days left: " + TrialDaysLeft);
                            return false;
                        }
                        _validationMessages.Add("Trial days left: " + TrialDaysLeft);
                    }

                }
                _validationMessages.Add("Key validation success");
                this.IsKeyValid = true;
                return true;
            }
            catch
            {
                // Any exception, including a malformed keyfile or key XML, ends here with false.
                _validationMessages.Add("Unexpected error occured, please contact with developer");
                return false;
            }
        }

        private byte[] decrypt(byte[] input, byte[] entropy)
        {
            try
            {
                // CurrentUser scope: only the same Windows user can unprotect the data, so under
                // another account the trial checks fail.
                var ret = ProtectedData.Unprotect(input, entropy,
                                                  DataProtectionScope.CurrentUser);
                return ret;
            }
            catch (CryptographicException ex)
            {
                return null;
            }
        }

        private byte[] encrypt(byte[] input, byte[] entropy)
        {
            try
            {
                var encyptedData = ProtectedData.Protect(input, entropy,
                                                         DataProtectionScope.CurrentUser);
                return encyptedData;
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        /// <summary>
        /// Needs at least 8 bytes of ticks; the result has Kind Unspecified.
        /// </summary>
        private DateTime toDateTime(byte[] input)
        {
            using (var ms = new MemoryStream(input))
            using (var br = new BinaryReader(ms))
            {
                var dateLong = br.ReadInt64();
                return new DateTime(dateLong);
            }
        }

        /// <summary>
        /// Only the ticks are written, so the DateTime Kind is lost.
        /// </summary>
        private byte[] toByteArray(DateTime input)
        {
            using (var ms = new MemoryStream())
            using (var bw = new BinaryWriter(ms))
            {
                bw.Write(input.Ticks);
                return ms.ToArray();
            }
        }

        #endregion

        #region ModuleContext members

        /// <summary>
        /// Raises OnRecognized with Success; with no subscribers the result is discarded.
        /// </summary>
        public void ObjectsRecognized(IList<eMRecognizedObject> recognized)
        {
            if (_onRecognized != null)
            {
                var res = new eMRecognitionResult();
                res.ResultType = eMRecognitionResultType.Success;
                res.RecognizedObjects = recognized;
                _onRecognized(res);
            }
        }

        public void RecognitionFailed()
        {
            if (_onRecognized != null)
            {
                _onRecognized(new eMRecognitionResult { ResultType = eMRecognitionResultType.Error });
            }
        }

        public void CameraCalibrated()
        {
            if (_onCalibrationCompleted != null)
                _onCalibrationCompleted(this, EventArgs.Empty);
        }

        #endregion
    }
}
