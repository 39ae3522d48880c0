/*
 * Holds the module's rotation settings and its license and trial state. The rotation choice and
 * custom point round-trip through an XML file in the base directory via DataContractSerializer.
 * Four byte arrays round-trip through a per-user registry key. ValidateKey either checks a signed
 * license file (RSA signature, module type, signing date, machine ID) or falls back to a 30-day
 * trial, keeping trial timestamps encrypted with the user-scoped Windows data protection API. The
 * module calls LoadSettings before ValidateKey and SaveSettings after it, so the stored trial data
 * is read first and the updated arrays are written back.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Linq;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Text;
using System.Security.Cryptography;
using System.Xml;
using Microsoft.Win32;

namespace norraRia.OBVAVIA.Model {

	/// <summary>
	/// Selects the pivot for the rotation; AroundCustom pivots on CustomPoint.
	/// </summary>
	public enum RotationPointType {
		AroundMarker1,
		AroundMarker2,
		AroundCustom
	}

	/// <summary>
	/// Only the two DataMember properties reach the settings XML; the byte arrays go to the
	/// registry and the key state is recomputed by ValidateKey.
	/// </summary>
	[Export]
	[DataContract(Name="ModuleContext",Namespace="norraRia.OBVAVIA.Model")]
	public class ModuleContext {

		public const string SettingsFileName = "OBVAVIAModuleContextSettings.xml";

		public string BaseDirectory { get; set; }

		/// <summary>
		/// Encrypted tick blobs stored as registry values Data, Data1, Data2 and Data3 in this
		/// order. They hold the time of the last trial check, the start of a trial without a
		/// signing date, the signing date a licensed trial belongs to, and that trial's start.
		/// </summary>
		public byte[] ModuleData1 { get; set; }
		public byte[] ModuleData2 { get; set; }
		public byte[] ModuleData3 { get; set; }
		public byte[] ModuleData4 { get; set; }

		/// <summary>
		/// Stays -1 until a trial check sets it, so a license with zero trial days leaves it at -1.
		/// </summary>
		public int TrialDaysLeft { get; private set; }
		public bool IsKeyValid { get; private set; }

		[DataMember]
		public RotationPointType RotationPointType { get; set; }

		[DataMember]
		public PointF CustomPoint { get; set; }

		public ModuleContext() {
			IsKeyValid = false;
			TrialDaysLeft = -1;
			RotationPointType = RotationPointType.AroundMarker1;
		}

		/// <summary>
		/// Writes the trailing backslash back into BaseDirectory, so later calls reuse it; e.g.
		/// "C:\cfg" and "a.xml" give "C:\cfg\a.xml". MapPath("") yields the directory itself.
		/// </summary>
		public string MapPath(string relativePath) {
			if(String.IsNullOrWhiteSpace(BaseDirectory))
				return relativePath;

			if(!BaseDirectory.EndsWith("\\"))
				BaseDirectory = BaseDirectory + "\\";

			return BaseDirectory + relativePath;
		}

		/// <summary>
		/// Opens the key writable, creating it if absent. Any failure returns null, which callers
		/// treat as no registry access; callers close the returned key.
		/// </summary>
		private RegistryKey openRegistry() {
			try {
				RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("Software\\Selmerex\\norraRia\\ExternalMEGA", true);
				if(rkApp == null) {
					rkApp = Registry.CurrentUser.CreateSubKey("Software\\Selmerex\\norraRia\\ExternalMEGA");
					if(rkApp == null)
						return null;
				}
				
				return rkApp;
			
			} catch {
				return null;
			}
		}

		/// <summary>
		/// A missing value resets its property to null. A value that is not binary makes the cast
		/// throw, returning false after the earlier properties were already assigned.
		/// </summary>
		private bool loadRegistry() {
			try {
				
				var reg = openRegistry();
				if(reg == null)
					return false;

				var dat = reg.GetValue("Data");
				var dat1 = reg.GetValue("Data1");
				var dat2 = reg.GetValue("Data2");
				var dat3 = reg.GetValue("Data3");

				if(dat != null)
					ModuleData1 = (byte[])dat;
				else ModuleData1 = null;

				if(dat1 != null)
					ModuleData2 = (byte[])dat1;
				else ModuleData2 = null;

				if(dat2 != null)
					ModuleData3 = (byte[])dat2;
				else ModuleData3 = null;

				if(dat3 != null)
					ModuleData4 = (byte[])dat3;
				else ModuleData4 = null;

				reg.Close();

				return true;

			} catch {
				return false;
			}
		}

		/// <summary>
		/// A null array is stored as an empty binary value, which reads back as a zero-length
		/// array; the trial checks treat null and empty alike through their Length &gt; 0 tests.
		/// </summary>
		private void saveDataKey(RegistryKey key, string keyname, byte[] val) {
			if(val != null)
				key.SetValue(keyname, val, RegistryValueKind.Binary);
			else key.SetValue(keyname, new byte[]{}, RegistryValueKind.Binary);
		}

		private bool saveRegistry() {
			try {
				var reg = openRegistry();
				if(reg == null)
					return false;

				saveDataKey(reg, "Data", ModuleData1);
				saveDataKey(reg, "Data1", ModuleData2);
				saveDataKey(reg, "Data2", ModuleData3);
				saveDataKey(reg, "Data3", ModuleData4);

				reg.Close();

				return true;
			} catch { return false; }
		}

		/// <summary>
		/// A missing file counts as success. The registry is read only after the XML is read, so an
		/// unreadable file also skips the registry data.
		/// </summary>
		public bool LoadSettings() {

			string filename = MapPath(SettingsFileName);
			if(!File.Exists(filename)) // File doesn't exist - normal after first start
				return true;
			

			try {
				
				using(var stream = new FileStream(filename, FileMode.OpenOrCreate)) {

					XmlReader reader = null;
					reader = XmlReader.Create(stream);


					// Must use the same serializer settings as SaveSettings, including preserved
					// object references, or the file will not read back.
					var serializer = new DataContractSerializer(typeof(ModuleContext), null, int.MaxValue, false, true, null);
					var objectData = (ModuleContext)serializer.ReadObject(reader);

					// Only the two persisted properties are copied; the key state and byte arrays
					// of this instance stay as they are.
					CustomPoint = objectData.CustomPoint;
					RotationPointType = objectData.RotationPointType;
					
					reader.Close();

				}

				loadRegistry();

			} catch(Exception) {
				// not loaded but also not important
				return false;
			}

			return true;
		}

		public bool SaveSettings() {

			string filename = MapPath(SettingsFileName);

			try {
				
				// FileMode.Create truncates an existing file; the registry is written only after
				// the XML write succeeds, and its result is ignored.
				using(var stream = new FileStream(filename, FileMode.Create)) {

					XmlWriterSettings settings = new XmlWriterSettings();
					settings.Indent = true;

					XmlWriter writer = null;
					writer = XmlWriter.Create(stream, settings);
			
					var serializer = new DataContractSerializer(typeof(ModuleContext), null, int.MaxValue, false, true, null);
					serializer.WriteObject(writer, this);

					writer.Close();
				}
				 
				saveRegistry();

			} catch(Exception) {
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// Returns false to reject and true while the trial is running, updating the byte arrays in
		/// memory only; the caller must save settings to keep them.
		/// </summary>
		private bool checkTrialDays(int trialDaysNum, byte[] entr, DateTime dateSigned) {

			var now = DateTime.Now;

			// check trial days

			if(ModuleData1 != null && ModuleData1.Length > 0) {

				// Clock rollback guard: a stored last-check time that is not earlier than now, or
				// that cannot be decrypted, rejects the check.
				var unprot = decrypt(ModuleData1, entr);
				if(unprot != null) {
					var date = toDateTime(unprot);
					if(date >= now)
						return false;
				} else return false;

			}

			var nowData = toByteArray(now);
			var encNowData = encrypt(nowData, entr);

			ModuleData1 = encNowData;

			// MinValue means no signing date (no license file), so ModuleData2 holds the first
			// start. Started 10.5 days ago with 30 days gives diffNum 10 and 20 left; at 31.2
			// days, 31 > 30 rejects.
			if(dateSigned == DateTime.MinValue) {
				// old trial handling, no dates
				if(ModuleData2 != null && ModuleData2.Length > 0) {

					var unprot = decrypt(ModuleData2, entr);
					if(unprot != null) {
						var date = toDateTime(unprot);
						if(date >= now)
							return false;

						var diff = now - date;

						var diffNum = (int)Math.Floor(diff.TotalDays);

						if(diffNum > trialDaysNum)
							return false;

						TrialDaysLeft = trialDaysNum - diffNum;

					} else return false;

				} else {

					var nowDatB = toByteArray(now);
					var encnowDatB = encrypt(nowDatB, entr);

					if(encnowDatB == null)
						return false;

					ModuleData2 = encnowDatB;
					TrialDaysLeft = trialDaysNum;
				}

			} else {
				// If ModuleData4 is missing or undecryptable, trialStart stays MinValue, the
				// elapsed days exceed any limit and the check fails.
				DateTime trialStart = DateTime.MinValue;

				if(ModuleData4 != null && ModuleData4.Length > 0) {

					var unprot = decrypt(ModuleData4, entr);
					if(unprot != null) {
						trialStart = toDateTime(unprot);
					}
				}

				bool resetTrial = false;

				if(ModuleData3 != null && ModuleData3.Length > 0) {

					var unprot = decrypt(ModuleData3, entr);
					if(unprot != null) {
						var dateC = toDateTime(unprot);

						// if the module data was not changed we just check the initial trial date
						if(dateC == dateSigned) {

							var diffT = now - trialStart;

							var diffTInt = (int)Math.Floor(diffT.TotalDays);

							if(diffTInt > trialDaysNum)
								return false;

							TrialDaysLeft = trialDaysNum - diffTInt;
			
						} else resetTrial = true;

					} else return false;

				} else resetTrial = true;

				if(resetTrial) {
					// reset module trial (different signing date)

					var dateUns = toByteArray(dateSigned);
					var dateEn = encrypt(dateUns, entr);
					if(dateEn == null)
						return false;

					ModuleData3 = dateEn;
					TrialDaysLeft = trialDaysNum;

					var trialStU = toByteArray(now);
					var trialStE = encrypt(trialStU, entr);
					if(trialStE == null)
						return false;

					ModuleData4 = trialStE;
			
				}
			
			}

			return true;
		}

		public bool ValidateKey(string machineID) {
			
			// More than one matching file rejects. None gives an empty path, which File.Exists
			// reports as absent, starting the unsigned trial.
			var files = Directory.GetFiles(MapPath(""), "OBVAVIA*.dat");
			if(files == null || files.Length > 1)
				return false;
			
			var licenseOBVAVIAPath = files.Length == 0 ? "" : files[0];

			IsKeyValid = false;

			byte[] data = null;

			try {

				if(!File.Exists(licenseOBVAVIAPath)) {
					// activate trial for module 
					if(checkTrialDays(30, DeadEntropy, DateTime.MinValue)) {
						IsKeyValid = true;
						return true;
					}

					return false;

				} else {
					// normal key validation

					data = File.ReadAllBytes(licenseOBVAVIAPath);

			
				}

				// The file holds four blocks, each prefixed by a 4-byte Int32 length: signed
				// payload, signature, hash algorithm name and RSA key XML. Length bytes 10 00 00
				// 00 mean a 16-byte block.
				int headerLength = 0;
				string keyXml = null;
				byte[] saveBytes = null;
				byte[] saveSig = null;
				string sigAlg = null;

				// Retrieve the length of the header.
				using(MemoryStream dataStream = new MemoryStream(data))
				using(BinaryReader binReader = new BinaryReader(dataStream)) {
					// Retrieve the saveBytes.
					byte[] saveBytesLength = binReader.ReadBytes(4);
					headerLength = BitConverter.ToInt32(saveBytesLength, 0);
					saveBytes = binReader.ReadBytes(headerLength);

					// Retrieve the saveSig.
					byte[] saveSigLength = binReader.ReadBytes(4);
					int sigLength = BitConverter.ToInt32(saveSigLength, 0);
					saveSig = binReader.ReadBytes(sigLength);

					byte[] algLength = binReader.ReadBytes(4);
					int alLength = BitConverter.ToInt32(algLength, 0);
					byte[] algBytes = binReader.ReadBytes(alLength);
					sigAlg = Encoding.Default.GetString(algBytes);

					// Retrieve the keyXml.
					byte[] keyXmlLength = binReader.ReadBytes(4);
					int length = BitConverter.ToInt32(keyXmlLength, 0);
					byte[] keyXmlBytes = binReader.ReadBytes(length);
					keyXml = Encoding.Default.GetString(keyXmlBytes);
				}

				// Create a new RSACryptoServiceProvider from the key saved as XML.
				var rsa = new RSACryptoServiceProvider();
				// The signature is checked with the key carried in the same file.
				rsa.FromXmlString(keyXml);

				// Verify the header - if it fails someone
				// has kiddled with key.
				bool valid = rsa.VerifyData(saveBytes, sigAlg, saveSig);

				if(!valid) // kiddled!
					return false;

				using(MemoryStream bytesStream = new MemoryStream(saveBytes))
				using(BinaryReader reader = new BinaryReader(bytesStream)) {
					// The payload holds a length-prefixed string, Int64 ticks, Int32 trial days
					// and a length-prefixed machine ID, read in that order.
					var moduleType = reader.ReadString();

					if(moduleType != "OBVAVIAModule")
						return false;
					
					long binDat = reader.ReadInt64();
					var signDate = new DateTime(binDat);

					// reject signatures dated in the future
					if(signDate >= DateTime.Now)
						return false;

					int trialDays = reader.ReadInt32();
					var machID = reader.ReadString();

					if(machID != machineID)
						return false;

					// Zero or negative trial days means an unlimited license and skips all trial
					// bookkeeping.
					if(trialDays > 0 && !checkTrialDays(trialDays, DeadEntropy, signDate))
						return false;
			
				}

				IsKeyValid = true;
				
			} catch { return false; }

			return true;

		}


		/// <summary>
		/// Returns null on CryptographicException, for example for data protected by another
		/// Windows user or with other entropy; callers then reject.
		/// </summary>
		private byte[] decrypt(byte[] input, byte[] entropy) {
			try {
				var reDat = ProtectedData.Unprotect(input, entropy, DataProtectionScope.CurrentUser);
				return reDat;
			} catch(CryptographicException) {
				return null;
			}
		}

		private byte[] encrypt(byte[] input, byte[] entropy) {
			try {
				var prot = ProtectedData.Protect(input, entropy, DataProtectionScope.CurrentUser);
				return prot;
			} catch(CryptographicException) {
				return null;
			}
		}

		/// <summary>
		/// Reads the first 8 bytes as ticks, the inverse of toByteArray; shorter input throws
		/// EndOfStreamException.
		/// </summary>
		private DateTime toDateTime(byte[] input) {
			using(MemoryStream ms = new MemoryStream(input))
			using(var br = new BinaryReader(ms)) {
				var binDat = br.ReadInt64();
				var date = new DateTime(binDat);

				return date;
			}

		}

		private byte[] toByteArray(DateTime input) {
			using(var ms = new MemoryStream())
			using(var bw = new BinaryWriter(ms)) {
				bw.Write(input.Ticks);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Passed to every Protect and Unprotect call; changing it makes all stored blobs
		/// undecryptable, so checks with stored data then reject.
		/// </summary>
		private static readonly byte[] DeadEntropy = { 0x00, 0x00, 0x00, 0x00 /* ENTROPY_PLACEHOLDER */ };
	}
}
