/*
 * Shows the words of one language table as a scrolling list with a letter bar beside it. Init
 * opens the connection and shared command and must run before either setData overload; each
 * overload reruns the query, swaps in a new reader and clears the rows, which the list then pulls
 * from that reader through DictionaryList_RowAdding. Choosing a letter reloads with it as a LIKE
 * prefix, and scrolling maps the top row's first character back to a letter position.
 */
using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Resco.Controls.AdvancedList;
using System.Data.SqlServerCe;

using GourmetDictionary.MultiLang;

namespace GourmetDictionary
{
    public class DictionaryList : Resco.Controls.AdvancedList.AdvancedList
    {
        private Resco.Controls.AdvancedList.RowTemplate rowTemplate1;
        private Resco.Controls.AdvancedList.TextCell textCell1;
        private Resco.Controls.AdvancedList.RowTemplate rowTemplate2;
        private Resco.Controls.AdvancedList.TextCell textCell2;
        private Resco.Controls.ScrollBar.VScrollBar vScrollBar1;
        private Resco.Controls.ScrollBar.LetterBar letterBar1;

        public delegate void filterChangedHandler(string message);
        public event filterChangedHandler filterChanged;

        /// <summary>
        /// Open reader over the last query; RowAdding advances it one record per row, and each
        /// setData closes it before replacing it.
        /// </summary>
        private SqlCeDataReader m_Reader;

        /// <summary>
        /// Built from the first reader's columns and kept for every later query, so all language
        /// tables are read through that one column layout.
        /// </summary>
        private Mapping m_mapping;
        private SqlCeCommand m_Command;
        private SqlCeConnection m_Connection;
        /// <summary>
        /// Table the letter bar was last built for; a different table in the settings triggers a
        /// rebuild of its letters.
        /// </summary>
        private string _currentTableName;

        public DictionaryList()
        {
            _currentTableName = "";
            this.InitializeComponent();

            this.RowAdding += new RowAddingEventHandler(DictionaryList_RowAdding);
        }

        /// <summary>
        /// Opens a connection the control keeps open and binds the shared command to it; both
        /// setData overloads use m_Command, so this has to be called first.
        /// </summary>
        public void Init()
        {
            m_Connection = new SqlCeConnection(SDFHelper.ConnectionString);
            m_Connection.Open();
            m_Command = new SqlCeCommand();
            m_Command.Connection = m_Connection;
        }


        /// <summary>
        /// DelayLoad is set here, so rows are not bound at once but arrive through RowAdding; the
        /// letter bar is the scroll bar's extension, and its two conversion events drive filtering
        /// and position tracking.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GourmetDictionary.DictionaryList));
            this.rowTemplate1 = new Resco.Controls.AdvancedList.RowTemplate();
            this.textCell1 = new Resco.Controls.AdvancedList.TextCell();
            this.rowTemplate2 = new Resco.Controls.AdvancedList.RowTemplate();
            this.textCell2 = new Resco.Controls.AdvancedList.TextCell();
            this.vScrollBar1 = new Resco.Controls.ScrollBar.VScrollBar();
            this.letterBar1 = new Resco.Controls.ScrollBar.LetterBar();
            this.SuspendLayout();
            // 
            // rowTemplate1
            // 
            this.rowTemplate1.BackColor = System.Drawing.Color.Silver;
            this.rowTemplate1.CellTemplates.Add(this.textCell1);
            resources.ApplyResources(this.rowTemplate1, "rowTemplate1");
            this.rowTemplate1.Name = "rowTemplate1";
            // 
            // textCell1
            // 
            resources.ApplyResources(this.textCell1, "textCell1");
            this.textCell1.CellSource.ColumnName = resources.GetString("resource.ColumnName");
            this.textCell1.DesignName = "textCell1";
            // 
            // rowTemplate2
            // 
            this.rowTemplate2.BackColor = System.Drawing.Color.Gainsboro;
            this.rowTemplate2.CellTemplates.Add(this.textCell2);
            resources.ApplyResources(this.rowTemplate2, "rowTemplate2");
            this.rowTemplate2.Name = "rowTemplate2";
            // 
            // textCell2
            // 
            resources.ApplyResources(this.textCell2, "textCell2");
            this.textCell2.CellSource.ColumnName = resources.GetString("resource.ColumnName1");
            this.textCell2.DesignName = "textCell2";
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            resources.ApplyResources(this.vScrollBar1, "vScrollBar1");
            this.vScrollBar1.Extension = this.letterBar1;
            this.vScrollBar1.ExtensionWidth = 30;
            this.vScrollBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Maximum = 0;
            this.vScrollBar1.Name = "vScrollBar1";
            // 
            // letterBar1
            // 
            this.letterBar1.BorderColor = System.Drawing.Color.Silver;
            this.letterBar1.Color = System.Drawing.Color.Silver;
            this.letterBar1.IndexToValue += new Resco.Controls.ScrollBar.ScrollBarExtensionBase.ValueIndexConversionHandler(this.letterBar1_IndexToValue);
            this.letterBar1.ValueToIndex += new Resco.Controls.ScrollBar.ScrollBarExtensionBase.ValueIndexConversionHandler(this.letterBar1_ValueToIndex);
            // 
            // DictionaryList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.vScrollBar1);
            this.DataRows.Clear();
            this.DelayLoad = true;
            this.Name = "DictionaryList";
            this.ScrollBar = this.vScrollBar1;
            this.ScrollbarWidth = 31;
            this.SelectedTemplateIndex = 1;
            this.Templates.Add(this.rowTemplate1);
            this.Templates.Add(this.rowTemplate2);
            this.TouchScrolling = true;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Loads every word of the lookup language.
        /// </summary>
        public void setData()
        {
            // On a language switch the letters are rebuilt from the new language's initials and
            // the bar is reset to its first letter before the table name is remembered.
            if (_currentTableName != frmMain.Settings.Languages[frmMain.Settings.InitalLanguage])
            {
                setCustomLetterString();
                letterBar1.Index = 0;
                _currentTableName = frmMain.Settings.Languages[frmMain.Settings.InitalLanguage];
            }

            // The command is shared, so the previous reader is closed before a new one is
            // executed, and the rows are cleared so loading restarts from the new reader.
            if (m_Reader != null)
            {
                m_Reader.Close();
                m_Reader.Dispose();
            }
            m_Reader = null;

            this.DataRows.Clear();

            // Clearing parameters drops the @word value a filtered load may have left on the
            // shared command.
            m_Command.Parameters.Clear();
            m_Command.CommandText = "select * from " + frmMain.Settings.Languages[frmMain.Settings.InitalLanguage];

            try
            {
                m_Reader = m_Command.ExecuteReader();

                if (m_mapping == null)
                {
                    m_mapping = new Mapping(m_Reader);
                }

                this.LoadDataManually();
                this.ExpectedRows = 9421;
                if (filterChanged != null)
                {
                    filterChanged("");
                }
            }
            catch (SqlCeException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Loads the words of the lookup language that match the LIKE pattern.
        /// </summary>
        public void setData(string filter)
        {
            if (_currentTableName != frmMain.Settings.Languages[frmMain.Settings.InitalLanguage])
            {
                setCustomLetterString();
                letterBar1.Index = 0;
                _currentTableName = frmMain.Settings.Languages[frmMain.Settings.InitalLanguage];
            }

            if (m_Reader != null)
            {
                m_Reader.Close();
                m_Reader.Dispose();
            }
            m_Reader = null;

            this.DataRows.Clear();

            try
            {
                // The caller supplies the wildcard; the letter bar sends "B%", matching every word
                // that starts with B.
                m_Command.CommandText = "select * from " + frmMain.Settings.Languages[frmMain.Settings.InitalLanguage] + " where word LIKE @word";
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@word", filter);
                m_Reader = m_Command.ExecuteReader();

                if (m_mapping == null)
                {
                    m_mapping = new Mapping(m_Reader);
                }

                this.LoadDataManually();

                if (filterChanged != null)
                {
                    // Listeners get the pattern without wildcards: "B%" is reported as "B".
                    filterChanged(filter.Replace("%","")); 
                }
            }
            catch (SqlCeException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region Event

        /// <summary>
        /// RowAdding event handler
        /// </summary>
        private void DictionaryList_RowAdding(object sender, RowAddingEventArgs e)
        {
            // Rows are pulled one at a time as the list asks for them; cancelling ends loading
            // once the reader is missing, closed or exhausted. The first row becomes active only
            // while no row is, so a later pull keeps the row the user chose.
            if (m_Reader != null && !m_Reader.IsClosed && m_Reader.Read())
            {
                e.Row = new Row(m_mapping);
                e.Row.SetData(m_Reader);
                e.Row.SelectedTemplateIndex = 1;
            }
            else
            {
                e.Cancel = true;
            }

            if (this.DataRows.Count > 0 && this.ActiveRowIndex < 0)
            {
                this.ActiveRowIndex = 0;
            }
        }

        /// <summary>
        /// Concatenates the keys of the language's settings entry in their enumeration order, so
        /// letter positions follow that order; keys "A", "B", "C" give "ABC", where index 1 means
        /// B.
        /// </summary>
        private void setCustomLetterString()
        {
            letterBar1.CustomLetters = "";
            foreach (string initial in frmMain.Settings.DicitionaryList[frmMain.Settings.InitalLanguage].Keys)
            {
                letterBar1.CustomLetters += initial;
            }
        }

        /// <summary>
        /// Runs when a letter is chosen: reloads with that letter as a prefix, selects and shows
        /// the first match, and returns -1 rather than a scroll value.
        /// </summary>
        private int letterBar1_IndexToValue(object sender, Resco.Controls.ScrollBar.ScrollBarExtensionBase.ValueIndexConversionEventArgs e)
        {
            char letter = letterBar1.IndexToLetter(e.Parameter);
            this.setData(letter + "%");
            this.ActiveRowIndex = 0;
            this.EnsureVisible(0);

            return -1;
        }

        /// <summary>
        /// Picks the letter to highlight from the first character of the top visible word; an empty
        /// word, a character not in CustomLetters, or any exception such as no row at that index
        /// gives -1.
        /// </summary>
        private int letterBar1_ValueToIndex(object sender, Resco.Controls.ScrollBar.ScrollBarExtensionBase.ValueIndexConversionEventArgs e)
        {
            int row = this.TopRowIndex;

            try
            {
                if (this.DataRows[row]["word"].ToString().Length > 0)
                {
                    char character = this.DataRows[row]["word"].ToString()[0];

                    return letterBar1.CustomLetters.IndexOf(character);
                }
                else
                {
                    return -1;
                }
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        #endregion
    }
}
