using LANRELIX.DataSource;
using System.Collections.Generic;

namespace LANRELIX.DataSource {
	public class GradientDropdownDataSource {
		private static readonly List<HDLinearGradientBrush> dataSource = new List<HDLinearGradientBrush>();

		public static List<HDLinearGradientBrush> DataSource {
			get {
				if (dataSource.Count == 0) {
					HDLinearGradientBrush GrayScale = HDLinearGradientBrush.GrayScaleGradientBrush;
					HDLinearGradientBrush DEM = HDLinearGradientBrush.DEMGradientBrush;
					HDLinearGradientBrush Red = HDLinearGradientBrush.RedGradientBrush;
					HDLinearGradientBrush GreenRed = HDLinearGradientBrush.GreenRedGradientBrush;
					HDLinearGradientBrush Green = HDLinearGradientBrush.GreenGradientBrush;
					HDLinearGradientBrush Terrain = HDLinearGradientBrush.TerrainGradientBrush;
					HDLinearGradientBrush Complex = HDLinearGradientBrush.ComplexGradientBrush;
					HDLinearGradientBrush WikiSchwarzwald = HDLinearGradientBrush.WikiSchwarzwaldGradientBrush;

					dataSource.Add(GrayScale);
					dataSource.Add(DEM);
					dataSource.Add(Red);
					dataSource.Add(Terrain);
					dataSource.Add(Green);
					dataSource.Add(GreenRed);

					dataSource.Add(WikiSchwarzwald);
					dataSource.Add(Complex);
					
					return dataSource;
				} else {
					return dataSource;
				}

			}
		}

		public static int IndexOf(HDLinearGradientBrush _HDLinearGradientBrush) {
			for (int i = 0; i < dataSource.Count; i++) {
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
				try {
					return dataSource[_Index];
				} catch {
					return dataSource[0];
				}
			}
		}
	}
}
