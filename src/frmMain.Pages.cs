/*
 * Generates the gallery's HTML output: index pages that lay thumbnails out in tables, navigation
 * bars for picture pages and index pages, copies of the navigation and background images in the
 * destination folder, plus input checks and colour formatting. makeIndexPage walks fileNameList,
 * splits it into pages of columns × rows (or one page when chkSingle is checked), fills the
 * placeholders of the IndexPageCode template, writes each page and calls indexNavLinks for its
 * bars. Index page 0 is named txtFileName, and page n inserts n before the name's first dot.
 * Picture pages are named after the picture with its extension replaced by txtFileExt, and
 * makeIndexPage and makeNavLinks both link to them by that rule. The pages refer to background and
 * navigation images by bare file name only, which is why copyImages puts them into txtDest.
 * checkValid makes sure the destination folder exists and the file list is not empty before any of
 * this runs.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO; 
using System.Resources; 

namespace SharpGallery
{
	/// <summary>
	/// frmMain
	/// </summary>
  internal partial class frmMain : System.Windows.Forms.Form {

	 /// <summary>
	 /// Make Index Page
	 /// </summary>
     private void makeIndexPage(){
        // tmpHTML starts as a copy of the template; its placeholders are replaced once per page,
        // and it is reset to the template after each page is written.
        string tmpHTML = IndexPageCode;		
		// The numeric values pass through Convert.ToInt16, so they must fit in a short; the
		// per-page count below is converted the same way.
		int cols = System.Convert.ToInt16(updCol.Value);
        // ix counts the cells on the current page, ixRow the cells in the current row, and ixPage
        // the number of the page being built, which picks the output file name and the navigation
        // links.
        int i,ix;
        int ixPage = 0;
        int ixRow = 0;
        string strPath;
        string strStr;
        string strStyle;
        string strOut;
        // Starts as null, so the finally block can tell whether a file was actually opened.
        System.IO.StreamWriter objOut = null;
        System.IO.FileInfo fInfo;

        // The same table opening tag is rebuilt for each later page further down, so both places
        // must be changed together.
        strOut = "<table";
        if ( txtTableBG.Text.Length > 0 ) { 
          fInfo = new System.IO.FileInfo(txtTableBG.Text);
          // Only the bare file name goes into the page; copyImages copies the background into the
          // destination folder under that name.
          strOut += " background='" + fInfo.Name + "'";
        }
        if ( chkFlat.Checked == true ) {
           strOut += " bordercolor=" + ToHEX(btnColorT.BackColor);
        }        
        strOut += " class='table' border=" + updTableBorder.Value.ToString() + " cellspacing=" + System.Convert.ToInt16(updSpace.Value) + " cellpadding=" + System.Convert.ToInt16(updPad.Value) + ">";
        ix = 0;
        // One table cell per picture, in list order, so vTitles must hold at least as many entries
        // as fileNameList.
        for (i = 0; i < this.fileNameList.Count ; i++) {
          ix ++;
          ixRow ++;
          strPath = this.fileNameList[i].ToString();
          fInfo = new System.IO.FileInfo(strPath);
          // Each thumbnail links to the picture's page, named after the picture with its extension
          // replaced by the Image pages tab's file extension, which is the same name makeNavLinks links to.
          strStyle = fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length, fInfo.Extension.Length) + txtFileExt.Text;          
          strStr = "\t\t<td><a href='" + strStyle + "'";
          if ( chkWindow.Checked == true ) {
            strStr = strStr + " target='" + cboTarget.Text + "'";
          }
					// The thumbnail name drops the last four characters of the picture name and
					// adds the prefix, the suffix and ".jpg". For example, prefix "tn_", suffix ""
					// and "cat.jpg" give "tn_cat.jpg".
					strStr = strStr + "><img border=0 src='" + txtPre.Text + fInfo.Name.Remove(fInfo.Name.Length-4,4) + txtSuf.Text + ".jpg'></img></a><br>" + vTitles[i] + "</td>";
          // Trace with cols = 3: cell 1 opens a row, cell 2 is appended, and cell 3 matches ixRow
          // == cols, so it closes the row and resets ixRow. A short last row is closed by the
          // checks against the last file.
          if ( ixRow == 1 ) {
            strOut += ln +  "\t<tr align=center>";
            strOut += ln  + strStr;            
            if ( cols == 1 || i == this.fileNameList.Count-1 ) {
              strOut += ln + "\t</tr>";
            }
          } else if ( ixRow < cols ) {
            strOut += ln  + strStr;            
            if ( i == this.fileNameList.Count-1 ) {
              strOut += ln + "\t</tr>";		
            }
          } else if ( cols == 1 ) {
            strOut += ln +  "\t<tr align=center>";
            strOut += ln  + strStr;
            strOut += ln + "\t</tr>";
          } else if ( ixRow == cols ) {
            strOut += ln  + strStr;
            strOut += ln + "\t</tr>";		
            ixRow = 0;
          }
          // A page ends after columns × rows cells, unless single-page mode is on, or at the last
          // file. For example, 3 × 4 ends a page at the 12th cell, and that cell has also closed
          // its row, because ix is then a multiple of cols.
          if ( ((ix == System.Convert.ToInt16(updCol.Value * updRow.Value)) && (chkSingle.Checked == false)) || i == this.fileNameList.Count-1 ) {
             strOut += ln + "</table>";
             //Styles
             strStyle =              "<style type='text/css'>" + ln + 
                                     "<!--" + ln + 
                                     "body"+ ln +
                                     "{" + ln +
                                     "\tfont-size: 10pt;" + ln +
                                     "\tfont-family: Verdana;" + ln + 
                                     "\tcolor: " + ToHEX(IndexPageColors[0]) + ";";
              if ( txtIndexBG.Text.Length > 0 ) {
                strStyle +=          ln + "\tbackground-image: url('" + new System.IO.FileInfo(txtIndexBG.Text).Name + "');";
              }
              // Formats the ARGB value in hex and drops the first two characters. For an opaque
              // colour those are the alpha digits "ff", which leaves the six RGB digits in upper
              // case.
              strStyle +=            ln + "\tbackground-color:" + string.Format("{0:x}",btnColorIndex.BackColor.ToArgb()).ToUpper().Remove(0,2) + ";" + ln +
                                     "}" + ln +
                                     ".table" + ln + 
                                     "{" + ln +
                                     "\tfont-size: 10pt;" + ln +
                                     "\tfont-family: Verdana;";
              if ( chkTableColor.Checked ) {
                strStyle +=          ln + "\tbackground-color:" + ToHEX(btnTableColor.BackColor) + ";";
              }
              strStyle +=            ln + "}" + ln +
                                     "a:link" + ln +
                                     "{" + ln +
                                     "\tcolor: " + ToHEX(IndexPageColors[1]) + ";" + ln +
                                     "}" + ln +
                                     "a:visited" + ln +
                                     "{" + ln +
                                     "\tcolor: " + ToHEX(IndexPageColors[2]) + ";" + ln +
                                     "}" + ln +
                                     "a:active" + ln +
                                     "{" + ln +
                                     "\tcolor: " + ToHEX(IndexPageColors[3]) + ";" + ln +
                                     "}" + ln +
                                     "-->" + ln +
                                     "</style>";                                     
              // The page style, table, title and both navigation bars replace their placeholders
              // in tmpHTML. Any placeholder missing from the template is simply left out.
              tmpHTML = tmpHTML.Replace("<#SG_PageStyle#>",strStyle);
              
              //Table
               tmpHTML = tmpHTML.Replace("<#SG_IndexTable#>",strOut);
              
              //Page title
              tmpHTML = tmpHTML.Replace("<#SG_PageTitle#>",txtIndexTitle.Text);              

              //Top nav link
              if ( chkTopNav.Checked ) {
                // Both bars come from indexNavLinks for this page number, so the top and bottom
                // bars are identical.
                tmpHTML = tmpHTML.Replace("<#SG_TopNavLinks#>",indexNavLinks(ixPage));
              } else {
                tmpHTML = tmpHTML.Replace("<#SG_TopNavLinks#>","");
              }

              //Bottom nav link
              if ( chkBottomNav.Checked ) {
                tmpHTML = tmpHTML.Replace("<#SG_BottomNavLinks#>",indexNavLinks(ixPage));
              } else {
                tmpHTML = tmpHTML.Replace("<#SG_BottomNavLinks#>","");
              }                            
              
              // The closing tags are appended after the template, so the template has to leave
              // center and body open.
              tmpHTML += ln + "</center>" + ln + "</body>" + ln + "</html>";                        
            try {              
              // Cria o arquivo
              if ( ixPage == 0 ) {
                // Page 0 is written as txtFileName itself. This is also the name the navigation
                // bars use for the first index page.
                strPath = txtDest.Text + "\\" + txtFileName.Text;
              } else {
                // Later pages insert the page number before the first dot of the name. For
                // example, "index.html" on page 2 becomes "index2.html".
                strPath = txtDest.Text + "\\" + txtFileName.Text.Remove(txtFileName.Text.IndexOf("."),txtFileName.Text.Length - txtFileName.Text.IndexOf(".")) + ixPage.ToString() + txtFileName.Text.Remove(0,txtFileName.Text.IndexOf("."));
              }
              objOut = System.IO.File.CreateText(strPath);
              objOut.Write(tmpHTML);
              objOut.Flush(); 
            } catch ( System.Exception Exc )  {
              System.Windows.Forms.MessageBox.Show("File could not be created or written to." + System.Environment.NewLine + 
                                                       "Please verify that the filename is correct, and that you have write permissions for the desired directory." + System.Environment.NewLine + System.Environment.NewLine + 
                                                       "Exception: " + Exc.Message);
            } finally {
              if ( objOut != null ) {
                objOut.Close();                
              }
            }
            ixPage++;
            ix = 0;
            ixRow = 0;
            // Cleared so that, if the next page's CreateText throws, the finally block does not
            // close the writer of the previous page a second time.
            objOut = null;
            // Resets the per-page state: the template, the counters and the table opening tag.
            tmpHTML = IndexPageCode;
            strOut = "<table";
            if ( txtTableBG.Text.Length > 0 ) { 
              fInfo = new System.IO.FileInfo(txtTableBG.Text);
              strOut += " background='" + fInfo.Name + "'";
            }            
            if ( chkFlat.Checked == true ) {
               strOut += " bordercolor=" + ToHEX(btnColorT.BackColor);
            }
            strOut += " class='table' border=" + updTableBorder.Value.ToString() + " cellspacing=" + System.Convert.ToInt16(updSpace.Value) + " cellpadding=" + System.Convert.ToInt16(updPad.Value) + ">";            
           }            
        }
     }

	 /// <summary>
	 /// Generate a Navigation Link
	 /// </summary>
	 private string makeNavLinks(int index) {
        // index is the 0-based position of the current picture. After the decrement it points at
        // the previous picture, so fileNameList[index] is Prev and index + 2 is Next. The result
        // is the navigation bar for that picture's page.
        string strOut = "";   
        string indexName;
        index--;
        // Works out the number of the index page that holds the current picture (position p =
        // index + 1). With 12 per page, p = 12 gives 12 / 12 = 1, and p = 23 gives (23 − 22 % 12)
        // / 12 = 13 / 12 = 1. Both are on page 1.
        if ( (index+1) % System.Convert.ToInt16(updCol.Value * updRow.Value) == 0 ) {
          indexName = System.Convert.ToString((index+1)/System.Convert.ToInt16(updCol.Value * updRow.Value));
        } else {
          indexName = System.Convert.ToString((index+1-index%System.Convert.ToInt16(updCol.Value * updRow.Value))/System.Convert.ToInt16(updCol.Value * updRow.Value));
        }
        System.IO.FileInfo fInfo = null;
        System.IO.FileInfo fInfoF = new System.IO.FileInfo(fileNameList[0].ToString());
        System.IO.FileInfo fInfoL = new System.IO.FileInfo(fileNameList[fileNameList.Count - 1].ToString());
        strOut = ln + "<table align=center celspacing=5>" + ln +
                 "\t<tr>" + ln;          
        // Page 0 and single-page mode link to the unnumbered txtFileName, so the number is blanked
        // out.
        if ( indexName == "0" || chkSingle.Checked == true ) indexName = "";
        // Not the first picture: First, Prev and Index links, then either Next and Last or two
        // blank cells.
        if ( index >= 0 ) {
          fInfo = new System.IO.FileInfo(fileNameList[index].ToString());                                              
          strOut += "\t\t<td width=" + navLinkWidth + "><a href='" + fInfoF.Name.Remove(fInfoF.Name.Length-fInfoF.Extension.Length,fInfoF.Extension.Length) + txtFileExt.Text + "'><img src='first.gif' border=0 alt='First'></a></td>" + ln +
                    "\t\t<td width=" + navLinkWidth + "><a href='" + fInfo.Name.Remove(fInfo.Name.Length-fInfo.Extension.Length,fInfo.Extension.Length) + txtFileExt.Text + "'><img src='prev.gif' border=0 alt='Prev'></a></td>" + ln +
                    "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text.Remove(txtFileName.Text.IndexOf("."),txtFileName.Text.Length - txtFileName.Text.IndexOf(".")) + indexName + txtFileName.Text.Remove(0,txtFileName.Text.IndexOf(".")) + "'><img src='index.gif' border=0 alt='Index'></a></td>" + ln;
          // Next exists while the current picture is not the last one. With 10 files, the current
          // picture 8 gives index 7 < 8, so the links are shown; picture 9 gives index 8, so the
          // cells are blank.
          if ( index < fileNameList.Count - 2 ) {
            fInfo = new System.IO.FileInfo(fileNameList[index+2].ToString());                                              
            strOut += "\t\t<td width=" + navLinkWidth + "><a href='" + fInfo.Name.Remove(fInfo.Name.Length-fInfo.Extension.Length,fInfo.Extension.Length) + txtFileExt.Text + "'><img src='next.gif' border=0 alt='Next'></a></td>" + ln +
                      "\t\t<td width=" + navLinkWidth + "><a href='" + fInfoL.Name.Remove(fInfoL.Name.Length-fInfoL.Extension.Length,fInfoL.Extension.Length) + txtFileExt.Text + "'><img src='last.gif' border=0 alt='Last'></a></td>" + ln + 
                      "\t</tr>" + ln;                                                                                             
          } else {
            strOut += "\t\t<td width=" + navLinkWidth + ">&nbsp;</td>" + ln +
                      "\t\t<td width=" + navLinkWidth + ">&nbsp;</td>" + ln + 
                      "\t</tr>" + ln;
          }
          strOut += "</table>" + ln + 
                    "<br>";
        } else if ( index == -1 && fileNameList.Count > 1 ) {
          fInfo = new System.IO.FileInfo(fileNameList[index+2].ToString());                                                        
          strOut += "\t\t<td width=" + navLinkWidth + ">&nbsp;</td>" + ln +
                    "\t\t<td width=" + navLinkWidth + ">&nbsp;</td>" + ln +
                    "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text.Remove(txtFileName.Text.IndexOf("."),txtFileName.Text.Length - txtFileName.Text.IndexOf(".")) + indexName + txtFileName.Text.Remove(0,txtFileName.Text.IndexOf(".")) + "'><img src='index.gif' border=0 alt='Index'></a></td>" + ln +
                    "\t\t<td width=" + navLinkWidth + "><a href='" + fInfo.Name.Remove(fInfo.Name.Length-fInfo.Extension.Length,fInfo.Extension.Length) + txtFileExt.Text + "'><img src='next.gif' border=0 alt='Next'></a></td>" + ln +
                    "\t\t<td width=" + navLinkWidth + "><a href='" + fInfoL.Name.Remove(fInfoL.Name.Length-fInfoL.Extension.Length,fInfoL.Extension.Length) + txtFileExt.Text + "'><img src='last.gif' border=0 alt='Last'></a></td>" + ln + 
                    "\t</tr>" + ln +
                    "</table>" + ln + 
                    "<br>";
        } else if ( index == -1 && fileNameList.Count == 1 ) {
          // A single picture gets only a link back to index page 0.
          strOut += "\t\t<td whidth=" + navLinkWidth + "><a href='" + txtFileName.Text + "'><img src='index.gif' border=0></a>" + ln +
                    "\t</tr>" + ln +
                    "</table>" + ln + 
                    "<br>";
        }                  
        return strOut;
     }

	 /// <summary>
	 /// Index Navigation Links
	 /// </summary>
	 private string indexNavLinks(int index) {
        // index is the index page number as passed by makeIndexPage. The per-page count is used as
        // a divisor, so columns × rows must not be zero.
        string strOut = "";
        int lastPage;        
        // lastPage is the number of the last index page. Example with 12 per page: 24 files
        // gives 24 / 12 - 1 = 1 (pages 0 and 1); 25 files gives (25 - 1) / 12 = 2 (pages 0 to 2).
        if ( fileNameList.Count % System.Convert.ToInt16(updCol.Value * updRow.Value) == 0 ) {
          lastPage = (fileNameList.Count / System.Convert.ToInt16(updCol.Value * updRow.Value))-1;
        } else {
          lastPage = (fileNameList.Count - fileNameList.Count % System.Convert.ToInt16(updCol.Value * updRow.Value)) / System.Convert.ToInt16(updCol.Value * updRow.Value);
        }
        // Returns an empty string in single-page mode, and when there is only one page, because
        // then index 0 equals lastPage and the second branch needs index > 0.
        if ( index < lastPage && chkSingle.Checked == false ) {
          strOut = ln + "<table align=center celspacing=5>" + ln +
                   "\t<tr>" + ln;
          // From page 1 on, First and Prev are shown. Page 1's Prev points to the unnumbered
          // txtFileName, because page 0 carries no number.
          if ( index > 0 ) {
            strOut += "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text +"'><img src='first.gif' border=0 alt='First'></a></td>" + ln;
            if ( index > 1 ) {
              // The previous page's number is inserted before the first dot. For example, page 3
              // of "index.html" links to "index2.html".
              strOut += "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text.Remove(txtFileName.Text.IndexOf("."),txtFileName.Text.Length - txtFileName.Text.IndexOf(".")) + System.Convert.ToString(index - 1) + txtFileName.Text.Remove(0,txtFileName.Text.IndexOf(".")) + "'><img src='prev.gif' border=0 alt='Prev'></a></td>" + ln;
            } else {
              strOut += "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text + "'><img src='prev.gif' border=0 alt='Prev'></a></td>" + ln;
            }
          } else {
            // Page 0 gets two empty cells, so Next and Last still sit in the third and fourth
            // cells.
            strOut += "\t\t<td width=" + navLinkWidth + "></td>" + ln +
                      "\t\t<td width=" + navLinkWidth + "></td>" + ln;
          }           
          strOut += "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text.Remove(txtFileName.Text.IndexOf("."),txtFileName.Text.Length - txtFileName.Text.IndexOf(".")) + System.Convert.ToString(index + 1) + txtFileName.Text.Remove(0,txtFileName.Text.IndexOf(".")) + "'><img src='next.gif' border=0 alt='Next'></a></td>" + ln + 
                    "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text.Remove(txtFileName.Text.IndexOf("."),txtFileName.Text.Length - txtFileName.Text.IndexOf(".")) + lastPage.ToString() + txtFileName.Text.Remove(0,txtFileName.Text.IndexOf(".")) + "'><img src='last.gif' border=0 alt='Last'></a></td>" + ln +
                    "\t</tr>" + ln +
                    "</table>";
        } else if ( index == lastPage && index > 0 && chkSingle.Checked == false ) {
          // On the last page (if it is not page 0) only First and Prev are shown, followed by two
          // empty cells.
          strOut = ln + "<table align=center celspacing=5>" + ln +
                   "\t<tr>" + ln;
          strOut += "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text +"'><img src='first.gif' border=0 alt='First'></a></td>" + ln;
          if ( index > 1 ) {
            strOut += "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text.Remove(txtFileName.Text.IndexOf("."),txtFileName.Text.Length - txtFileName.Text.IndexOf(".")) + System.Convert.ToString(index - 1) + txtFileName.Text.Remove(0,txtFileName.Text.IndexOf(".")) + "'><img src='prev.gif' border=0 alt='Prev'></a></td>" + ln;
          } else {
            strOut += "\t\t<td width=" + navLinkWidth + "><a href='" + txtFileName.Text + "'><img src='prev.gif' border=0 alt='Prev'></a></td>" + ln;
          }
          strOut += "\t\t<td width=" + navLinkWidth + "></td>" + ln +
                    "\t\t<td width=" + navLinkWidth + "></td>" + ln + 
                    "\t</tr>" + ln +
                    "</table>";
        }
        return strOut ;
     }

	 /// 	<summary>
	 /// 	Copy Images and Grafics to Destination Folder
	 /// </summary>
	 private void copyImages() {
        // The navigation pictures come from the folder chosen with "Advanced...", or else from the program's folder
        System.IO.FileInfo fileInfo = new System.IO.FileInfo(navImagesFolder == "" ? Application.ExecutablePath : System.IO.Path.Combine(navImagesFolder, "first.gif"));
        // fileInfo is used only for its DirectoryName. That is either the program's folder or
        // navImagesFolder, and the five navigation pictures are taken from there.
        copyToDest(System.IO.Path.Combine(fileInfo.DirectoryName, "prev.gif"));
        copyToDest(System.IO.Path.Combine(fileInfo.DirectoryName, "last.gif"));
        copyToDest(System.IO.Path.Combine(fileInfo.DirectoryName, "index.gif"));
        copyToDest(System.IO.Path.Combine(fileInfo.DirectoryName, "next.gif"));
        copyToDest(System.IO.Path.Combine(fileInfo.DirectoryName, "first.gif"));

        //Copying Index Background Image
        if ( txtIndexBG.Text != "" ) {
          // The background images are referred to by bare name in the generated pages, so each one
          // that is set is copied next to them.
          fileInfo = new System.IO.FileInfo(txtIndexBG.Text);  
          copyToDest(fileInfo.FullName);
        }
        if ( txtImagePageBG.Text != "" ) {
          fileInfo = new System.IO.FileInfo(txtImagePageBG.Text);  
          copyToDest(fileInfo.FullName);
        }
        //Copying Index Background Image
        if ( txtIndexBG.Text != "" ) {
          fileInfo = new System.IO.FileInfo(txtIndexBG.Text);  
          copyToDest(fileInfo.FullName);
        }
        //Copying Table Background Image
        if ( txtTableBG.Text != "" ) {
          // Matches the background attribute that makeIndexPage puts on each table.
          fileInfo = new System.IO.FileInfo(txtTableBG.Text);  
          copyToDest(fileInfo.FullName);
        }        
	 }

	 /// <summary>
	 /// Copies a file into the destination folder under its own name. A file that is already there
	 /// is left as it is: a copy onto itself would empty it.
	 /// </summary>
	 private void copyToDest(string source) {
        System.IO.FileInfo fileInfo = new System.IO.FileInfo(source);
        // GetFullPath makes destFile absolute, like fileInfo.FullName, so the two paths can be
        // compared as strings. The != comparison is ordinal and case-sensitive.
        string destFile = System.IO.Path.GetFullPath(System.IO.Path.Combine(txtDest.Text, fileInfo.Name));
        if ( destFile != fileInfo.FullName ) {
          // Overwrite is on, so a different file with the same name already in the destination is
          // replaced.
          fileInfo.CopyTo(destFile, true);
        }
     }

	 /// <summary>
	 /// Colour as #RRGGBB, for the CSS colours and the table's bordercolor
	 /// </summary>
	 private string ToHEX(System.Drawing.Color color) {
        // Each channel becomes two upper-case hex digits, and alpha is ignored. For example, RGB
        // (255, 128, 0) gives "#FF8000".
        return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
     }

	 /// 	<summary>
	 /// 	Check if any validation fails
	 /// </summary>
	 private bool checkValid() {
        // The checks run in order, and only the first failure is reported before returning false.
        if ( txtDest.Text == "" ) {
          MessageBox.Show("Please inform the destination folder","Atention!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          return false;
        } else if ( !Directory.Exists(txtDest.Text) ) {
          MessageBox.Show("The informed destination folder not exist","Atention!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          return false;
        } else if ( fileNameList.Count == 0 ) {
          MessageBox.Show("Please select at least one file","Atention!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          return false;
        } else if ( txtSuf.Text == "" && txtPre.Text == "" ) {
          MessageBox.Show("Please inform a prefix or a sufix to rename the thumbnail image file","Atention!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
          return false;
        }		
        return true;
     }
  }
}
