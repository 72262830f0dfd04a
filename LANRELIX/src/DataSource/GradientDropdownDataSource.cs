/*
 * Keeps one shared, lazily filled list of preset gradient brushes for a dropdown and maps between
 * brushes and list positions. Only reading DataSource fills the list, so IndexOf and Get see it
 * empty until then.
 */
using System.Collections.Generic;

namespace LANRELIX.DataSource {
	public class GradientDropdownDataSource {
		private static readonly List<HDLinearGradientBrush> dataSource = new List<HDLinearGradientBrush>();

		public static List<HDLinearGradientBrush> DataSource {
			get {
				// Filling happens only while the list is empty, so later reads return the same
				// eight entries.
				if (dataSource.Count == 0) {
					dataSource.Add(HDLinearGradientBrush.GrayScaleGradientBrush);
					dataSource.Add(HDLinearGradientBrush.DEMGradientBrush);
					dataSource.Add(HDLinearGradientBrush.RedGradientBrush);
					dataSource.Add(HDLinearGradientBrush.TerrainGradientBrush);
					dataSource.Add(HDLinearGradientBrush.GreenGradientBrush);
					dataSource.Add(HDLinearGradientBrush.GreenRedGradientBrush);

					dataSource.Add(HDLinearGradientBrush.WikiSchwarzwaldGradientBrush);
					dataSource.Add(HDLinearGradientBrush.ComplexGradientBrush);
					
					return dataSource;
				} else {
					return dataSource;
				}

			}
		}

		public static int IndexOf(HDLinearGradientBrush _HDLinearGradientBrush) {
			for (int i = 0; i < dataSource.Count; i++) {
				// Matches by Name, so another instance with the same name counts as found.
				if (_HDLinearGradientBrush.Name == dataSource[i].Name) {
					return i;
				}
			}

			return -1;
		}
		public static HDLinearGradientBrush Get(int _Index) {
			if (dataSource.Count == 0) {
				return null;
			} else {
				// An out-of-range index, such as 8 or -1 with eight entries, throws and falls back
				// to entry 0.
				try {
					return dataSource[_Index];
				} catch {
					return dataSource[0];
				}
			}
		}
	}
}
