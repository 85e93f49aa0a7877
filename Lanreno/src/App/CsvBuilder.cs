/*
 * Joins rows of string values into one delimited text, putting a line break between rows (none
 * after the last) and the separator between the values of each row.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Lanreno.App {
		public class CsvBuilder {
				public static string ToCSV(IEnumerable<IEnumerable<string>> data, string separator, bool removeNewline) {
						StringBuilder sb = new StringBuilder();

						bool isFirstRow = true;
						foreach (IEnumerable<string> dataRow in data) {
								if (isFirstRow) {
										isFirstRow = false;
								} else {
										sb.AppendLine();
								}

								bool isFirst = true;
								foreach (string value in dataRow) {
										if (isFirst) {
												isFirst = false;
										} else {
												sb.Append(separator);
										}

										// Null or empty values write nothing, so they leave an
										// empty field between separators.
										if (!string.IsNullOrEmpty(value)) {
												string escaped = value;
												if (value.Contains("\"")) {
														escaped = value.Replace("\"", "\"\"");
												}
												if (removeNewline) {
														escaped = escaped.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");
												}
												// Quotes have already been doubled at this point, so
												// a value with a quote is always wrapped. For
												// example, with separator "," the value a"b becomes
												// "a""b" and x,y becomes "x,y".
												if (escaped.Contains("\"") || escaped.Contains(separator) || escaped.Contains("\r") || escaped.Contains("\n")) {
														sb.Append("\"");
														sb.Append(escaped);
														sb.Append("\"");
												} else {
														sb.Append(escaped);
												}
										}
								}
						}

						return sb.ToString();
				}
		}
}
