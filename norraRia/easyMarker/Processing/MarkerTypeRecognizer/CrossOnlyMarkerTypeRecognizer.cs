/*
 * Detects cross markers from detected line segments, with the line-detection settings editable in
 * a control and persisted as a data contract. Recognition narrows the line intersections to those
 * outside every detected circle whose two lines each take part in exactly two remaining
 * intersections. It then links each intersection to its three nearest others and keeps sets of
 * four that are all mutually nearest. A set is accepted when its center lies roughly midway along
 * every line involved. The nested structs hold the neighbour lists and groups; being structs, they
 * are copied on read and written back after changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using norraRia.easyMarker.Model;
using norraRia.easyMarker.Interop;
using System.ComponentModel.Composition;
using norraRia.easyMarker.Processing.ImageProcessor;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using norraRia.easyMarker.Processing.UI;

using System.Xml;
using System.Runtime.Serialization;

namespace norraRia.easyMarker.Processing.MarkerTypeRecognizer
{
	/// <summary>
	/// Serialized data contract for the three line parameters; LoadSettings and SaveSettings read
	/// and write it through the base helpers.
	/// </summary>
	[DataContract(Name = "CrossOnlyMarkerTypeRecognizerSettings",
		Namespace = "norraRia.easyMarker.Processing"
		)]
	public class CrossOnlyMarkerTypeRecognizerSettings
	{
		[DataMember]
		public int LineThreshold { get; set; }
		[DataMember]
		public int MinLineLen { get; set; }
		[DataMember]
		public int MaxLineGap { get; set; }
	}

	[Export(typeof(IMarkerTypeRecognizer))]
	public class CrossOnlyMarkerTypeRecognizer : BaseCircleMarkerTypeRecognizer<CirclesAndLinesImageProcessor>
	{
		/// <summary>
		/// The control and _settings are kept in step: edits in the control are copied into
		/// _settings by the event handler, and LoadSettings pushes _settings back into the control.
		/// </summary>
		private LinesRecognizerControls _controls;
		private CrossOnlyMarkerTypeRecognizerSettings _settings;

		public CrossOnlyMarkerTypeRecognizer()
			: base(new MarkerTypeInfo(MarkerType.CrossOnly), new CirclesAndLinesImageProcessor())
		{
			_controls = new LinesRecognizerControls();
			_controls.LineSettingsChanged += new EventHandler(_controls_LineSettingsChanged);
			_settings = new CrossOnlyMarkerTypeRecognizerSettings();
		}
		/// <summary>
		/// Copies all three values on every change, so the next ProcessImage call uses what the
		/// control shows.
		/// </summary>
		private void _controls_LineSettingsChanged(object sender, EventArgs e)
		{
			_settings.LineThreshold = _controls.LineThreshold;
			_settings.MinLineLen = _controls.MinLineLen;
			_settings.MaxLineGap = _controls.MaxLineGap;
		}

		public override UserControl RecognizerControls
		{
			get { return _controls; }
		}

		public override void LoadSettings(norraRia.easyMarker.Model.IFileSystemContext fsContext, List<System.Xml.XmlElement> xmlSettings, int defaultLineThreshold, int defaultMinLineLen, int defaultMaxLineGap)
		{
			// When no settings file exists the passed defaults are used; when loading returns
			// null, _settings keeps its current values, which are all zero on a fresh instance.
			string appSettPath = fsContext.MapPath(getRecognizerSettingsFile());
			if (System.IO.File.Exists(appSettPath) == false)
			{
				_settings.LineThreshold = defaultLineThreshold;
				_settings.MaxLineGap = defaultMaxLineGap;
				_settings.MinLineLen = defaultMinLineLen;
			}
			else
			{
				var settings = loadRecognizerSettings<CrossOnlyMarkerTypeRecognizerSettings>(appSettPath, xmlSettings);
				if (settings != null)
					_settings = settings;
			}

			_controls.LineThreshold = _settings.LineThreshold;
			_controls.MinLineLen = _settings.MinLineLen;
			_controls.MaxLineGap = _settings.MaxLineGap;
		}

		public override bool SaveSettings(norraRia.easyMarker.Model.IFileSystemContext fsContext, out System.Xml.XmlElement destElement)
		{
			// Both destElement and the result come from saveRecognizerSettings, using the same
			// mapped file path as LoadSettings.
			string appSettPath = fsContext.MapPath(getRecognizerSettingsFile());
			return saveRecognizerSettings<CrossOnlyMarkerTypeRecognizerSettings>(_settings, appSettPath, out destElement);
		}

		public override Bitmap ProcessImage(CameraImage camImage, bool getProcessedImage, ref ImageExtractedInformation finalInfo)
		{
			return ImageProcessor.ProcessImage(
					_settings.LineThreshold,
					_settings.MinLineLen,
					_settings.MaxLineGap,
					camImage, getProcessedImage, ref finalInfo);
		}

		#region nested types

		/// <summary>
		/// Holds the three nearest other intersections of one intersection as (distance, index)
		/// pairs; index -1 marks an empty slot, whose distance is double.MaxValue.
		/// </summary>
		private struct closestIntersectionsInfo
		{
			public Tuple<double, int>[] ClosestIntersections;
			public int ThisIndex;

			public static closestIntersectionsInfo Create()
			{
				var ret = new closestIntersectionsInfo();

				ret.ClosestIntersections = new Tuple<double, int>[3];
				for (int i = 0; i < ret.ClosestIntersections.Length; i++)
					ret.ClosestIntersections[i] = new Tuple<double, int>(double.MaxValue, -1);

				ret.ThisIndex = -1;
				return ret;
			}

			/// <summary>
			/// True once all three slots hold a real neighbour, so an intersection with fewer than
			/// three others never qualifies for a group.
			/// </summary>
			public bool HasAllNeighbours()
			{
				return ClosestIntersections.All(x => x.Item2 >= 0);
			}

			/// <summary>
			/// Fills the first empty slot; when all slots are full it replaces the one with the
			/// largest distance, but only if the new distance is strictly smaller. Example: 4, 9,
			/// 16 plus a new 10 gives 4, 9, 10, while a new 16 or 20 changes nothing.
			/// </summary>
			public bool TrySetClosestIntersection(double dist, int idx)
			{
				bool ret = false;
				//set in empty slot
				for (int i = 0; i < ClosestIntersections.Length; i++)
				{
					if (ClosestIntersections[i].Item2 < 0)
					{
						ClosestIntersections[i] = new Tuple<double, int>(dist, idx);
						ret = true;
						break;
					}
				}

				if (ret)
					return true;
				//else: swap with higer if exists
				int maxIdx = -1;
				// When several slots share the largest distance, the first of them is chosen.
				var maxVal = double.MinValue;
				for (int i = 0; i < ClosestIntersections.Length; i++)
				{
					if (maxIdx < 0 || maxVal < ClosestIntersections[i].Item1)
					{
						maxIdx = i;
						maxVal = ClosestIntersections[i].Item1;
					}
				}

				if (dist < ClosestIntersections[maxIdx].Item1)
				{
					ClosestIntersections[maxIdx] = new Tuple<double, int>(dist, idx);
					return true;
				}
				//else: no change
				return false;
			}

			/// <summary>
			/// True only when each of the two lists the other among its three nearest.
			/// </summary>
			public bool AreMutual(closestIntersectionsInfo other)
			{
				if (this.ClosestIntersections.Select(x => x.Item2).Contains(other.ThisIndex))
				{
					if (other.ClosestIntersections.Select(y => y.Item2).Contains(this.ThisIndex))
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Four intersection indexes, with -1 meaning unset; IsValid starts true, and no code here
		/// sets it back to true once it is false.
		/// </summary>
		private struct intersectionGroup
		{
			public int[] Indexes;
			public bool IsValid;

			public static intersectionGroup Create()
			{
				var ret = new intersectionGroup();
				ret.Indexes = new int[4];
				for (int i = 0; i < ret.Indexes.Length; i++)
				{
					ret.Indexes[i] = -1;
				}
				ret.IsValid = true;
				return ret;
			}

			/// <summary>
			/// If any slot is unset, slot 0 gets firstIdx and slots 1 to 3 get the first three
			/// items of otherIdxs, which must hold at least three. For a full group, firstIdx and
			/// every other index must already be members, and any outsider marks the group invalid.
			/// Example: group {0,1,2,3} checked with 2 and neighbours {0,1,5} becomes invalid.
			/// </summary>
			public void SetIndexesAndValidate(int firstIdx, IEnumerable<int> otherIdxs)
			{
				if (Indexes.Any(x => x < 0))
				{
					Indexes[0] = firstIdx;
					for (int i = 1; i < Indexes.Length; i++)
						Indexes[i] = otherIdxs.ElementAt(i - 1);
				}
				else
				{
					if (Indexes.Contains(firstIdx) == false)
					{
						IsValid = false;
						return;
					}
					foreach (var idx in otherIdxs)
					{
						if (Indexes.Contains(idx) == false)
						{
							IsValid = false;
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Groups are looked up by member index, so an intersection already listed as a neighbour
		/// is checked against its existing group instead of starting a new one.
		/// </summary>
		private struct intersectionGroupsList
		{
			public List<intersectionGroup> Groups;
			public static intersectionGroupsList Create()
			{
				var ret = new intersectionGroupsList();
				ret.Groups = new List<intersectionGroup>();
				return ret;
			}

			/// <summary>
			/// Returns the group already containing index, or appends a new group with index in
			/// slot 0; retIndex is the group's position in Groups. The returned group is a copy,
			/// but its Indexes array is the same one stored in the list.
			/// </summary>
			public intersectionGroup AddOrGetGroupFor(int index, out int retIndex)
			{
				for (int i = 0; i < Groups.Count; i++)
				{
					if (Groups[i].Indexes.Contains(index))
					{
						retIndex = i;
						return Groups[i];
					}
				}

				var ret = intersectionGroup.Create();
				ret.Indexes[0] = index;
				retIndex = Groups.Count;
				Groups.Add(ret);
				return ret;
			}
		}

		#endregion

		public override void ExecuteRecognition(MarkerRecognizerSettings settings, List<Marker> markers, ImageExtractedInformation extractedInfo)
		{
			var lines = extractedInfo.Lines;
			var clippedLinesIntersections = findLinesIntersectionsInfos(lines);
			// With no intersections the method returns before Circles is read.
			if (clippedLinesIntersections.Count == 0)
				return;

			var clippedLinesIntersections2 = new List<IntersectionInfo>();

			// Intersections inside any detected circle are dropped, the counterpart of
			// CircleOnlyMarkerTypeRecognizer skipping circles that contain one.
			foreach (var clippedLinesIntersection in clippedLinesIntersections)
			{
				bool skipIt = false;
				foreach (var circle in extractedInfo.Circles)
				{
					if (isInCircle(circle, clippedLinesIntersection.Intersection) == true)
					{
						skipIt = true;
						break;
					}
				}
				if (skipIt == false)
				{
					clippedLinesIntersections2.Add(clippedLinesIntersection);
				}
			}

			var numLinesUsage = new int[lines.Length];
			for (int i = 0; i < numLinesUsage.Length; i++)
			{
				numLinesUsage[i] = 0;
			}

			// numLinesUsage[k] counts how many of the remaining intersections line k takes part
			// in.
			foreach (var s in clippedLinesIntersections2)
			{
				numLinesUsage[s.FirstIdx]++;
				numLinesUsage[s.SecondIdx]++;
			}

			var intersectionsThatHaveATwoInTwoLines = new List<IntersectionInfo>();
			// Keeps only intersections whose two lines each appear in exactly two remaining
			// intersections, as with four lines closing a four-sided outline where each line
			// crosses its two neighbours.
			foreach (var ss in clippedLinesIntersections2)
			{
				if (numLinesUsage[ss.FirstIdx] == 2 && numLinesUsage[ss.SecondIdx] == 2)
				{
					intersectionsThatHaveATwoInTwoLines.Add(ss);
				}
			}
			var intersectionsThatHaveATwoInTwoLines2 = intersectionsThatHaveATwoInTwoLines;



			// Entry i describes intersection i of the filtered list, so ThisIndex and all
			// neighbour indexes refer to positions in that list.
			var closestIntersections = new closestIntersectionsInfo[intersectionsThatHaveATwoInTwoLines2.Count];
			for (int i = 0; i < closestIntersections.Length; i++)
			{
				var info = closestIntersectionsInfo.Create();
				info.ThisIndex = i;
				closestIntersections[i] = info;
			}

			// Each pair is measured once and offered to both sides. Squared distance keeps the
			// ordering without a square root: points 3 apart in x and 4 apart in y give 25.
			for (int i = 0; i < intersectionsThatHaveATwoInTwoLines2.Count; i++)
			{
				var iface = intersectionsThatHaveATwoInTwoLines2[i];
				var info = closestIntersections[i];
				for (int j = i + 1; j < intersectionsThatHaveATwoInTwoLines2.Count; j++)
				{
					var ofs = intersectionsThatHaveATwoInTwoLines2[j];
					var oinfo = closestIntersections[j];
					var dist = (iface.Intersection - ofs.Intersection).LengthSquared;
					info.TrySetClosestIntersection(dist, j);
					oinfo.TrySetClosestIntersection(dist, i);
					// info and oinfo are struct copies; these writes store them back into the
					// array.
					closestIntersections[i] = info;
					closestIntersections[j] = oinfo;
				}
			}

			var intersectionsGroups = intersectionGroupsList.Create();

			// An intersection whose three neighbours all list it in return forms a group of four;
			// a neighbour that does not invalidates the group the intersection belongs to.
			for (int i = 0; i < closestIntersections.Length; i++)
			{
				var info = closestIntersections[i];
				if (info.HasAllNeighbours() == false)
				{
					continue;
				}

				int idxInList;
				// group is a struct copy, so IsValid changes reach the list only through the
				// write-back at the end of this loop; a group already marked invalid is skipped.
				var group = intersectionsGroups.AddOrGetGroupFor(i, out idxInList);
				if (!group.IsValid)
					continue;

				foreach (var neigh in info.ClosestIntersections)
				{
					var oinfo = closestIntersections[neigh.Item2];
					if (info.AreMutual(oinfo) == false)
					{
						group.IsValid = false;
						break;
					}
				}
				// Either records the four members for a new group or checks that i and its
				// neighbours all belong to the existing one.
				if (group.IsValid)
					group.SetIndexesAndValidate(i, info.ClosestIntersections.Select(x => x.Item2));

				//update whole list
				intersectionsGroups.Groups[idxInList] = group;
			}


			// A valid group's center is the average of its four intersection points.
			foreach (var group in intersectionsGroups.Groups)
			{
				if (group.IsValid)
				{
					var middlePoint = new eMVector(0, 0);
					foreach (var x in group.Indexes)
					{
						middlePoint += intersectionsThatHaveATwoInTwoLines2[x].Intersection;
					}

					middlePoint = new eMVector(middlePoint.X / group.Indexes.Length, middlePoint.Y / group.Indexes.Length);

					// Both lines of each intersection must have the center roughly midway: the
					// distances from the center to their two endpoints may differ by at most 30
					// percent of the line length. Example: a line of length 100 with endpoints 60
					// and 45 away differs by 15 and passes; 80 and 40 differ by 40 and reject the
					// group.
					bool addMarker = true;
					double avgLen = 0;
					int numLenChecked = 0;
					foreach (var x in group.Indexes)
					{
						var idx1 = intersectionsThatHaveATwoInTwoLines2[x].FirstIdx;
						var idx2 = intersectionsThatHaveATwoInTwoLines2[x].SecondIdx;

						var v1s = new eMVector(lines[idx1].x1, lines[idx1].y1);
						var v1e = new eMVector(lines[idx1].x2, lines[idx1].y2);
						var v2s = new eMVector(lines[idx2].x1, lines[idx2].y1);
						var v2e = new eMVector(lines[idx2].x2, lines[idx2].y2);

						var len1 = (v1s - v1e).Length;
						var len2 = (v2s - v2e).Length;

						var dist11 = (middlePoint - v1s).Length;
						var dist12 = (middlePoint - v1e).Length;
						var dist21 = (middlePoint - v2s).Length;
						var dist22 = (middlePoint - v2e).Length;

						var rang = 0.30;
						if (Math.Abs(dist11 - dist12) > len1 * rang || Math.Abs(dist21 - dist22) > len2 * rang)
						{
							addMarker = false;
							break;
						}

						// The marker radius is the mean of all endpoint distances checked, four
						// per intersection.
						avgLen += dist11 + dist12 + dist21 + dist22;
						numLenChecked += 4;
					}
					if (addMarker)
					{
						var marker = new MarkerData(middlePoint, avgLen / numLenChecked);
						addMakerData(marker, settings, markers);
					}
				}
			}
		}
	}
}
