using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace HighbornBD
{
    /// <summary>
    /// File helpers: reads the lines of a CSV, TXT or XLSX file, and saves a list as CSV or XLSX.
    /// An empty path asks the user for one.
    /// </summary>
    public static class Miscelaneas
    {
        /// <summary>
        /// The lines of the chosen file (XLSX rows joined with commas); none when the dialog is
        /// cancelled. With multiplos, the lines of every chosen file.
        /// </summary>
        public static string[] ImportarArquivos(string filtro, bool multiplos)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = filtro;
                dialog.Multiselect = multiplos;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return new string[0];
                }
                List<string> linhas = new List<string>();
                foreach (string arquivo in dialog.FileNames)
                {
                    linhas.AddRange(LerLinhas(arquivo));
                }
                return linhas.ToArray();
            }
        }

        private static IEnumerable<string> LerLinhas(string arquivo)
        {
            if (arquivo.ToLower().EndsWith(".xlsx"))
            {
                using (XLWorkbook workbook = new XLWorkbook(arquivo))
                {
                    return workbook.Worksheet(1).RowsUsed().Select(row => string.Join(",", row.Cells(1, row.LastCellUsed().Address.ColumnNumber).Select(cell => cell.GetFormattedString()))).ToList();
                }
            }
            return File.ReadAllLines(arquivo, Encoding.UTF8).Where(linha => linha.Trim() != "");
        }

        /// <summary>
        /// Writes the headers (unless semCabecalho or the list has no columns) and the rows;
        /// appends with acrescentar.
        /// </summary>
        public static bool SalvarCSV(ListView lista, bool semCabecalho, bool acrescentar, string caminho)
        {
            caminho = EscolherCaminho(caminho, "CSV|*.csv");
            if (caminho == "")
            {
                return false;
            }
            StringBuilder texto = new StringBuilder();
            if (!semCabecalho && lista.Columns.Count > 0)
            {
                texto.AppendLine(string.Join(";", lista.Columns.Cast<ColumnHeader>().Select(coluna => Campo(coluna.Text))));
            }
            foreach (ListViewItem item in lista.Items)
            {
                texto.AppendLine(string.Join(";", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(celula => Campo(celula.Text))));
            }
            if (acrescentar)
            {
                File.AppendAllText(caminho, texto.ToString(), Encoding.UTF8);
            }
            else
            {
                File.WriteAllText(caminho, texto.ToString(), Encoding.UTF8);
            }
            return true;
        }

        /// <summary>
        /// Writes the headers (unless semCabecalho or the list has no columns) and the rows as an
        /// .xlsx workbook.
        /// </summary>
        public static bool SalvarEx(ListView lista, bool semCabecalho, string caminho)
        {
            caminho = EscolherCaminho(caminho, "Excel|*.xlsx");
            if (caminho == "")
            {
                return false;
            }
            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet planilha = workbook.Worksheets.Add("Lista");
                int linha = 1;
                if (!semCabecalho && lista.Columns.Count > 0)
                {
                    for (int i = 0; i < lista.Columns.Count; i++)
                    {
                        planilha.Cell(linha, i + 1).Value = lista.Columns[i].Text;
                    }
                    linha++;
                }
                foreach (ListViewItem item in lista.Items)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        planilha.Cell(linha, i + 1).SetValue(item.SubItems[i].Text);
                    }
                    linha++;
                }
                workbook.SaveAs(caminho);
            }
            return true;
        }

        private static string EscolherCaminho(string caminho, string filtro)
        {
            if (caminho != "")
            {
                return caminho;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filtro;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
        }

        private static string Campo(string texto)
        {
            return texto.Contains(";") || texto.Contains("\"") ? "\"" + texto.Replace("\"", "\"\"") + "\"" : texto;
        }
    }
}
