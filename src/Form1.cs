/*
 * Renames files in a folder from one extension to another. A folder is dropped onto a label, which
 * stores its path in GFolderName. Two text boxes give the old and new extensions without the dot,
 * each with a hint label that shows only while the box is empty. The button then renames every
 * matching file directly inside that folder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace WindowsFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Path of the last item dropped; stays null until a drop happens.
        /// </summary>
        private string GFolderName;


        public Form1()
        {
            InitializeComponent();
        }

        private void labelFlie_DragDrop(object sender, DragEventArgs e)
        {
            // ファイル名を取得
            var strFilePath = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                      
           // Each pass overwrites the label and GFolderName, so with several dropped items only
           // the last one is kept.
           for (int i = 0; i < strFilePath.Length; i++)
           {
                var file = strFilePath[i];

                System.Console.Write(file);

                labelFlie.Text = file;
                GFolderName = file;

           }
        }

        private void labelFlie_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) // ドラッグされたデータ形式を調べ、ファイルのときはコピーとする
            {
                e.Effect = DragDropEffects.Copy;
            }
            else // ファイル以外は受け付けない
            {
                e.Effect = DragDropEffects.None;
            }
        }
        
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Hides the hint label over the box as soon as text is typed, and shows it again when
            // the box is cleared.
            if (textBox1.Text != "")
            {
                label_No1.Visible = false;
            }
            else if (textBox1.Text == "")
            {
                label_No1.Visible = true;
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (textBox2.Text != "")
            {
                label_No2.Visible = false;
            }
            else if (textBox2.Text == "")
            {
                label_No2.Visible = true;
            }
        }
         

        private void button1_Click(object sender, EventArgs e)
        {

            string folderPath = this.GFolderName;
            // With input "txt" this gives ".txt", the form Path.GetExtension returns for "a.txt".
            // The comparison below is case-sensitive, so "a.TXT" is skipped.
            string oldExtension = "." + textBox1.Text;
            string newExtension = "." + textBox2.Text;

            if (textBox1.Text == "")
            {
                // An empty box leaves just ".", which becomes "", so only files with no extension
                // match.
                oldExtension = oldExtension.Replace(".", "");
            }

            // An exception stops the loop and shows a message box. Files renamed before it keep
            // their new names.
            try
            {
                // フォルダ内のすべてのファイルを取得
                string[] files = System.IO.Directory.GetFiles(folderPath);

                // 取得したファイルを順に処理
                foreach (var file in files)
                {
                    //拡張子を取得
                    var ext = System.IO.Path.GetExtension(file);
                    //指定した拡張子と一致するとき
                    if (oldExtension == ext)
                    {
                        // File.Move throws if a file with the new name already exists.
                        ChangeFileExtension(file, newExtension);

                    }
                }
            }
            catch (Exception ex)
            {
                //エラーメッセージ表示
                MessageBox.Show(
                            ex.Message,
                            "エラー",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }

        }

        //ファイルの拡張子を変更
        static string ChangeFileExtension(string filePath, string newExtension)
        {
            // パスまたは拡張子が空の場合は例外
            if (string.IsNullOrEmpty(filePath) || string.IsNullOrEmpty(newExtension))
            {
                throw new ArgumentException("File path and new extension must not be null or empty.");
            }

            // 新しいパスを作成
            string newFilePath = Path.ChangeExtension(filePath, newExtension);

            // ファイルを移動
            File.Move(filePath, newFilePath);

            return newFilePath;
        }



    }



}
