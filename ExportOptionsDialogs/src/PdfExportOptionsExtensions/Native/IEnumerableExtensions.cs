/*
 * Lazily turns each item of a non-generic sequence into a typed value through the converter;
 * nothing runs until the result is enumerated.
 */
using System.Collections;
using System.Collections.Generic;

namespace ExportOptionsDialogs.PdfExportOptionsExtensions.Native {
	public static class IEnumerableExtensions {
		public static IEnumerable<T> ConvertAll<T>(this IEnumerable en, System.Converter<object, T> converter) {
			foreach(var item in en) {
				yield return converter(item);
			}
		}
	}
}
