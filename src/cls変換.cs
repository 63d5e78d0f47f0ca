/*
 * Rewrites each top-level CSV in a chosen folder into a subfolder named 変換した連合会ファイル, reading
 * Shift_JIS and writing UTF-8. do変換 reads a file's first record and takes its second field as the
 * file type. It then passes the same parser to one of three helpers, which read the remaining
 * records and append output lines to the shared datalinelist. do変換131 and do変換TKAB cut data rows
 * to a fixed number of fields; do変換163164 drops rows containing a listed item code and lowers
 * count rows by the number dropped so far. Because fld and datalinelist are shared, the helpers
 * run only inside do変換's per-file loop.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LibraryException;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;


namespace 連合会取り込み_第三期対応 {
    internal class cls変換 {
        internal FormMain FormMain;
        internal string Prefix = string.Empty;
        private bool Finish_doInit = false;
        protected List<string> 第三期項目コードlist = new List<string>();

        protected bool create変換folder = false;
        protected string FKACfile = string.Empty;
        protected string FKACtype = string.Empty;
        /// <summary>
        /// Output lines for the file being converted; cleared for each file and written whole by
        /// File.WriteAllLines.
        /// </summary>
        protected List<string> datalinelist = new List<string>();
        /// <summary>
        /// Fields of the most recent record; each helper overwrites it on every read.
        /// </summary>
        protected string[] fld;
        internal cls変換() {
        }
        internal void doInit() {
            Finish_doInit = false;

            Finish_doInit = true;
        }
        /// <summary>
        /// Runs on the caller's thread with the selected folder path; exceptions from listing,
        /// parsing or writing propagate to the caller.
        /// </summary>
        internal void doExec(string file_full) {
            do変換(file_full);
        }
        protected void do変換(string folder) {
            // 抽出する第三期項目　　
            第三期項目コードlist.Clear();
            第三期項目コードlist.Add("3F077000002391901");
            第三期項目コードlist.Add("3F069000002391901");
            第三期項目コードlist.Add("3C015161602399911");
            第三期項目コードlist.Add("3C015161002399949");
            第三期項目コードlist.Add("8A065000002391901");
            第三期項目コードlist.Add("3A015000000106101");
            第三期項目コードlist.Add("3A015000000199901");
            第三期項目コードlist.Add("3A015000000406101");
            第三期項目コードlist.Add("3A015000000499901");
            第三期項目コードlist.Add("3A015000000106128");
            第三期項目コードlist.Add("3A015000000199928");
            第三期項目コードlist.Add("3A015000000406126");
            第三期項目コードlist.Add("3A015000000499926");

            第三期項目コードlist.Add("9A110161600000011");
            第三期項目コードlist.Add("7A021165208543311");
            第三期項目コードlist.Add("9E100166600000011");
            第三期項目コードlist.Add("9E100166500000011");
            第三期項目コードlist.Add("9E100161600000011");
            第三期項目コードlist.Add("9N872000000000011");
            第三期項目コードlist.Add("9N782000000000011");
            第三期項目コードlist.Add("9N950000000000011");
            第三期項目コードlist.Add("9N807000000000011");
            // Reset per run so the output folder is wiped and recreated once, on the first CSV
            // found; an empty folder creates nothing.
            create変換folder = false;

            var filelist = Directory.GetFiles(folder, "*.csv", System.IO.SearchOption.TopDirectoryOnly).ToList();
            foreach (var item in filelist) {
                FKACfile = Path.Combine(Path.GetDirectoryName(item), "変換した連合会ファイル");
                FKACfile = Path.Combine(FKACfile, Path.GetFileName(item));
                if (!create変換folder) {
                    DirectoryInfo diinfo = new DirectoryInfo(Path.GetDirectoryName(FKACfile));
                    if (diinfo.Exists) {
                        // The recursive delete removes all results of an earlier run, including
                        // files whose source CSV no longer exists.
                        diinfo.Delete(true);
                    }
                    diinfo.Create();
                    create変換folder = true;
                }
                using (var tfparser = new TextFieldParser(item, Encoding.GetEncoding("Shift_JIS"))) {
                    tfparser.TextFieldType = FieldType.Delimited;
                    tfparser.SetDelimiters(new string[] { "," });
                    tfparser.TrimWhiteSpace = false;
                    FKACtype = string.Empty;
                    datalinelist.Clear();
                    while (!tfparser.EndOfData) {
                        try {
                            // Lines the parser cannot split are skipped and never reach the
                            // output.
                            fld = tfparser.ReadFields();
                        } catch (MalformedLineException) {
                            continue;
                        }
                        // The first good record is copied unchanged, and its second field fixes
                        // the type for the whole file.
                        if (FKACtype == string.Empty) {
                            FKACtype = fld[1];
                            datalinelist.Add(string.Join(",", fld));
                        }
                        // FKAC131(現物退会), FKAC163(レセプト毎の更新履歴),FKAC164(レセプト毎の公費更新履歴),
                        // TKAB051(現物状況照合明細書（内訳書）),TKAB052(（公費単位）),TKAB061(返戻/電算査定、内訳書）),TKAB062(（公費単位）)
                        // ファイルを変換する。

                        // FKAC131：作成フラグ[42]
                        if (FKACtype == "FKAC131") {
                            // Each helper reads until EndOfData, so for these types the outer loop
                            // ends after this pass.
                            do変換131(tfparser);

                        // FKAC163(レセプト毎の更新履歴), FKAC164(レセプト毎の公費更新履歴)
                        } else if (FKACtype == "FKAC163" || FKACtype == "FKAC164") {
                            do変換163164(tfparser);

                        // TKAB051,TKAB052,TKAB061,TKAB062：作成フラグ[107]
                        } else if (FKACtype == "TKAB051" || FKACtype == "TKAB052" || FKACtype == "TKAB061" || FKACtype == "TKAB062") {
                            do変換TKAB(tfparser);
                        }
                        File.WriteAllLines(FKACfile, datalinelist.ToArray(), Encoding.UTF8);
                        // Lets the form repaint and handle input while the conversion runs on the
                        // UI thread.
                        Application.DoEvents();
                    }
                }
            }
        }
        protected void do変換131(TextFieldParser tfparser) {

            while (!tfparser.EndOfData) {
                try {
                    fld = tfparser.ReadFields();
                } catch (MalformedLineException) {
                    continue;
                }
                // One-field rows are copied as they are.
                if (fld.Count() == 1) {
                    datalinelist.Add(fld[0]);
                } else {
                    // Rows with an empty twelfth field keep only their first field; other rows are
                    // cut to the first 42 fields, so a 60-field row becomes 42.
                    if (fld[11] == string.Empty) {
                        datalinelist.Add(fld[0]);
                    } else {
                        datalinelist.Add(string.Join(",", fld.Take(42).ToArray()));
                    }
                }

                Application.DoEvents();
            }
        }
        protected void do変換163164(TextFieldParser tfparser) {
            // FKAC163(レセプト毎の更新履歴), FKAC164(レセプト毎の公費更新履歴)

            bool foundit = false;
            // Running total of dropped rows in this file; it is never reset, so each count row
            // subtracts every drop made before it.
            int del = 0;
            while (!tfparser.EndOfData) {
                try {
                    fld = tfparser.ReadFields();
                } catch (MalformedLineException) {
                    continue;
                }
                // 項目数が１つの場合
                if (fld.Count() == 1) {
                    // For example, after two dropped rows a count row of 15 is written as 13; a
                    // non-numeric first field makes Convert.ToInt32 throw and ends the run.
                    fld[0] = ((Convert.ToInt32(fld[0])) - del).ToString();
                    datalinelist.Add(fld[0]);
                } else if (fld[8] == string.Empty) {
                    fld[0] = ((Convert.ToInt32(fld[0])) - del).ToString();
                    datalinelist.Add(fld[0]);
                } else {
                    // 対象項目があるかチェック
                    foundit = false;
                    // A row matches if any field exactly equals a listed code; break counts the
                    // row once even if it holds several codes.
                    foreach (var 項目 in 第三期項目コードlist) {
                        if (fld.Any(i => i == 項目)) {
                            foundit = true;
                            del = del + 1;
                            break;
                        }
                    }
                    if (!foundit) {
                        datalinelist.Add(string.Join(",", fld));
                    }
                }
                Application.DoEvents();
            }
        }
        protected void do変換TKAB(TextFieldParser tfparser) {
            // TKAB051,TKAB052,TKAB061,TKAB062：作成フラグ[107]

            while (!tfparser.EndOfData) {
                try {
                    fld = tfparser.ReadFields();
                } catch (MalformedLineException) {
                    continue;
                }
                if (fld.Count() == 1) {
                    datalinelist.Add(fld[0]);
                } else {
                    // Same rule as do変換131, but keyed on the eighteenth field and cut to 107
                    // fields.
                    if (fld[17] == string.Empty) {
                        datalinelist.Add(fld[0]);
                    } else {
                        datalinelist.Add(string.Join(",", fld.Take(107).ToArray()));
                    }
                }

                Application.DoEvents();
            }
        }
    }
}
