/*
 * Builds a picture gallery from the files in fileNameList and writes the output into the folder in
 * txtDest. Each file can get an HTML page, a JPEG thumbnail and a full-size copy, which is either
 * copied unchanged or resized and re-encoded. genGallery runs the loop and picks the steps from
 * the form's check boxes. It decodes each picture into one Bitmap, passes it first to makeThumb
 * and then to resizeBigImage, and disposes it afterwards. Both image methods fit the picture into
 * a box set by up-down controls, may draw an inset border, and save as JPEG at a quality read from
 * a text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SharpGallery
{
	internal partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and other
		/// COM-based controls.
		/// </summary>
		[STAThread]		
		static void Main() 
		{
			// Blocks until the main form closes, which ends the program.
			Application.Run(new frmMain());
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Runs once when the form first loads, so startProject keeps whatever projectXml
			// returns for the form before the user changes anything.
			startProject = projectXml();
		}
		#region Gallery Generation
		/// <summary>
		/// Searches the installed encoders in order and returns the first whose MIME type matches
		/// exactly, using case-sensitive string equality; it returns null when nothing matches.
		/// </summary>
		private static System.Drawing.Imaging.ImageCodecInfo GetEncoderInfo(String mimeType)
		{
			int j;
			System.Drawing.Imaging.ImageCodecInfo[] encoders;
			encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
			for(j = 0; j < encoders.Length; ++j)
			{
				if(encoders[j].MimeType == mimeType)
					return encoders[j];
			}
			return null;
		}

		private void genGallery()
		{
			try
			{
				//Set someprogressbar properties				
				prgGen.Maximum = fileNameList.Count;
				prgGen.Value = 0;
				prgGen.Visible = true;

				//Initial Navigation Link Width (plus spacing)
				navLinkWidth = 30;
				
				// The index page and shared images are produced once, before the loop, and only
				// when pages are requested.
				if (chkPages.Checked == true)
				{//Make index page
					makeIndexPage();//create index page

					//Copy the necessary images (arrows, bg, etc)
					copyImages();
				}

				//Create Images/Pages
				for (int i = 0; i < fileNameList.Count; i++)
				{ 	
					// The helpers read Name and Extension from this FileInfo to build the output
					// file names.
					System.IO.FileInfo vFile = new System.IO.FileInfo(fileNameList[i].ToString());

					// The page is written even when neither thumbnails nor full-size images are
					// selected.
					if (chkPages.Checked == true)
						makeImagePage(ref vFile, i);	//Create the page

					//Save the full-size and thumbs
					if (chkThumbs.Checked==true || chkFullSize.Checked == true)
					{
						// A file is decoded only if a thumbnail or full-size image is wanted. With
						// resizing off, the full-size step copies the original file through
						// copyToDest instead of re-encoding it.
						Image img = Image.FromFile(fileNameList[i].ToString());
						// The Bitmap copy is what the helpers work on, so the decoded image can be
						// disposed straight after them.
						Bitmap bmpOriginal = new Bitmap(img);
						
						//Create thumbnail
						if (chkThumbs.Checked==true)
							makeThumb(ref vFile,ref bmpOriginal);

						//Save Full-size
						if (chkResize.Checked == true && chkFullSize.Checked == true) 
							resizeBigImage(ref vFile, ref bmpOriginal);
						else if (chkFullSize.Checked == true)
							copyToDest(vFile.FullName);

						bmpOriginal.Dispose();
						img.Dispose();//ULTRA IMPORTANT - otherwise image cannot be saved later!!
						
					}
					// The progress bar advances even when a helper has already reported an error,
					// because the helpers catch their own exceptions.
					prgGen.Value = prgGen.Value + 1;
					// Pumps pending messages so the progress bar repaints during a long run; other
					// UI events can also run between files.
					Application.DoEvents();
				}
				System.GC.Collect();//collect garbage
			}
			catch(System.IO.FileNotFoundException Exc)
			{
				// Only a missing file is handled here. It stops the remaining files, and any other
				// exception type propagates after the finally block.
				MessageBox.Show("Error opening file: " + ln + Exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			finally
			{
				// Hides the progress bar however the run ends.
				prgGen.Visible = false;
			}
		}

		/// <summary>
		/// Shows the debug window, returns focus to the main form and appends the message on a new
		/// line.
		/// </summary>
		private void debug(string Message)
		{
			myDebug.Show();
			Focus();
			myDebug.txtOutput.Text = myDebug.txtOutput.Text + System.Environment.NewLine + Message;
		}

		/// <summary>
		/// This overload does not show the window. New=true replaces the whole output instead of
		/// appending to it.
		/// </summary>
		private void debug(string Message, bool New)
		{
			if (New) myDebug.txtOutput.Text = Message;
			else myDebug.txtOutput.Text = myDebug.txtOutput.Text + System.Environment.NewLine + Message;
		}

		
		//Save Previews to preview list
		private void addImageList(ref Bitmap bmpThumb)
		{
			// Fits the picture into a 160x120 box and keeps its aspect ratio, enlarging small
			// pictures too. For example, 1000x500 gives ratios 6.25 and 4.17, so the landscape
			// branch makes it 160x80. For 800x600 both ratios are 5, so the else branch gives 120
			// high and 800/5 = 160 wide.
			double destWidth = 160;
			double destHeight = 120;
			double imageWidth = bmpThumb.Size.Width;
			double imageHeight = bmpThumb.Size.Height;
			double ratioWidth =  imageWidth / destWidth;
			double ratioHeight = imageHeight / destHeight;
			
			if (ratioWidth > ratioHeight)
			{	//Landscape
				imageHeight = System.Convert.ToInt32(bmpThumb.Size.Height / ratioWidth);
				imageWidth = destWidth;
			}
			else
			{	//Portrait
				imageHeight = destHeight;
				imageWidth = System.Convert.ToInt32(bmpThumb.Size.Width / ratioHeight);
			}
			// Only the scaled copy goes into prevImageList. The caller still owns bmpThumb.
			prevImageList.Add(bmpThumb.GetThumbnailImage((int) imageWidth,
				(int) imageHeight, null, System.IntPtr.Zero));

			System.GC.Collect();//Collect garbage
		}

		private void resizeBigImage(ref System.IO.FileInfo fileInfo, ref Bitmap bmpOriginal)
		{
			try
			{
				// The target box comes from the full-size up-down controls. Convert.ToInt16 throws
				// OverflowException above 32767, and the catch below reports it.
				float destWidth = System.Convert.ToInt16(updSWidth.Value);
				float destHeight = System.Convert.ToInt16(updSHeight.Value);
				float imageWidth = bmpOriginal.Size.Width;
				float ratioWidth =  imageWidth / destWidth;
				float imageHeight = bmpOriginal.Size.Height;
				float ratioHeight = imageHeight / destHeight;

				Image imgFinal = null;
				
				// A picture that already fits stays unscaled. imgFinal is then bmpOriginal itself,
				// so the border is drawn on, and the file saved from, the caller's Bitmap.
				if (imageWidth <= destWidth && imageHeight <= destHeight)
					imgFinal = bmpOriginal;
				else
				{
					// With both limits on, a landscape picture is fitted to the width first and
					// refitted to the height if it ends up too tall. Example: a 640x480 box and a
					// 1200x1100 picture give 587 high, which is over 480, so the result is 480
					// high and 1200/2.29 = 524 wide.
					if (chkSWidth.Checked == true && chkSHeight.Checked == true)
					{
						if (bmpOriginal.Size.Width > bmpOriginal.Size.Height)
						{	//Landscape
							imageHeight = System.Convert.ToInt16(bmpOriginal.Size.Height / ratioWidth);
							imageWidth = destWidth;

							if ((int) updSHeight.Value < imageHeight)
							{
								imageHeight = destHeight;
								imageWidth = System.Convert.ToInt16(bmpOriginal.Size.Width / ratioHeight);
							}
						}
						else
						{	//Portrait or Square
							imageHeight = destHeight;
							imageWidth = System.Convert.ToInt16(bmpOriginal.Size.Width / ratioHeight);

							if ((int) updSWidth.Value < imageWidth)
							{
								imageWidth = destWidth;
								imageHeight = System.Convert.ToInt16(bmpOriginal.Size.Height / ratioWidth);
							}
						}
					}else if(!chkSHeight.Checked){
						// Only the width is limited, or neither box is checked, which also lands
						// here. The height follows the width ratio even if it exceeds the height
						// limit.
						imageHeight = System.Convert.ToInt16(bmpOriginal.Size.Height / ratioWidth);
						imageWidth = destWidth;
					}else if (!chkSWidth.Checked){
						// Only the height is limited, so the width follows the height ratio.
						imageHeight = destHeight;
						imageWidth = System.Convert.ToInt16(bmpOriginal.Size.Width / ratioHeight);
					}
				}

				// Still null only when a scaled size was computed above.
				if (imgFinal == null)
					imgFinal = bmpOriginal.GetThumbnailImage((int) imageWidth,
						(int) imageHeight, null, System.IntPtr.Zero);
				
				// The watermark chosen with "ADD..." goes in the lower right corner, under the border
				if (waterMarkFile != "")
				{
					// Places the watermark by its own pixel size at the bottom-right corner. A
					// watermark larger than the image gets negative offsets and is clipped. It is
					// drawn before the border, so the border paints over its edge.
					Image imgWater = Image.FromFile(waterMarkFile);
					Graphics gWater = Graphics.FromImage(imgFinal);
					gWater.DrawImage(imgWater, imgFinal.Width - imgWater.Width, imgFinal.Height - imgWater.Height, imgWater.Width, imgWater.Height);
					gWater.Dispose();
					imgWater.Dispose();
				}

				if (chkSBorder.Checked == true)
				{
					float lineWidth = System.Convert.ToInt16(updSBorder.Value);
					Pen Borderline = new Pen(btnSColor.BackColor,lineWidth);
					Borderline.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;

					imageWidth = imgFinal.Size.Width;
					imageHeight = imgFinal.Size.Height;
					
					// DrawRectangle covers width+1 by height+1 pixels, so a full-size 1-pixel
					// rectangle would put its right and bottom edges outside the bitmap. On a
					// 640x480 image the rectangle becomes 639x479, so the last edge falls on
					// column 639.
					if (lineWidth == 1)
					{
						imageWidth = imageWidth - 1;
						imageHeight = imageHeight - 1;
					}
					
					Rectangle BorderRectangle = new Rectangle (0,0,(int) imageWidth,(int) imageHeight);

					System.Drawing.Graphics iGraph = Graphics.FromImage(imgFinal);
					iGraph.DrawRectangle(Borderline,BorderRectangle);
					iGraph.Dispose();
					Borderline.Dispose();
				}
				
				//Save image with specified quallity as fileinfo.Name
				myImageCodecInfo = GetEncoderInfo("image/jpeg");
				//Create parameter to save jpg quallity
				System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
				System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
				//Initialize variables and save image
				long quality = System.Convert.ToInt16(txtSQuali.Text);
				System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, quality);
				myEncoderParameters.Param[0] = myEncoderParameter;

				// Swaps the extension for .jpg, so photo.png is saved as photo.jpg. makeImagePage
				// uses the same name for the page's image when resizing is on.
				imgFinal.Save(System.IO.Path.Combine(txtDest.Text,
					fileInfo.Name.Remove(fileInfo.Name.Length - fileInfo.Extension.Length,fileInfo.Extension.Length) + ".jpg"),
					myImageCodecInfo, myEncoderParameters);

				imgFinal.Dispose();
				//Clean-up
				myEncoder = null;
				myEncoderParameters.Dispose();
				myEncoderParameter.Dispose();
			}
			catch(Exception Exc)
			{
				// Every failure, including parse, resize and save errors, is shown and then
				// swallowed, so genGallery moves on to the next file.
				MessageBox.Show("File could not be created or written to." + System.Environment.NewLine +
					"Please verify that the filename is correct, and that you have write permissions for the desired directory." +
					System.Environment.NewLine +
					System.Environment.NewLine + "Exception: " + Exc.Message,
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//Generate thumbnail using authors specifications
		private void makeThumb(ref System.IO.FileInfo fileInfo, ref Bitmap bmpOriginal)
		{
			try
			{	
				// Same fitting approach as the full-size step, but it uses the thumbnail controls
				// and adds stretch and crop modes.
				float destWidth = System.Convert.ToInt16(updWidth.Value);
				float destHeight = System.Convert.ToInt16(updHeight.Value);
				bool resized = false;
				Image imgFinal = null;
				Bitmap bmpResized = null;
				Bitmap bmpFinal = null;
				System.Drawing.Graphics g = null;

				float imageWidth = bmpOriginal.Size.Width;
				float ratioWidth =  imageWidth / destWidth;				
				float imageHeight = bmpOriginal.Size.Height;
				float ratioHeight = imageHeight / destHeight;
				
				// Pictures smaller than the thumbnail box are copied as they are, with no scaling, so
				// the border is not drawn on the caller's picture, which the full-size step uses next.
				if(imageWidth <= destWidth && imageHeight <= destHeight)
					imgFinal = new Bitmap(bmpOriginal); //no specified size
				else if (chkStretch.Checked == true)
					imgFinal = bmpOriginal.GetThumbnailImage((int) destWidth, (int) destHeight, null, System.IntPtr.Zero); //stretch requested
				else
				{
					// Same two-limit fitting as resizeBigImage: fit the width first, then refit to
					// the height if the result is too tall.
					if (chkWidth.Checked == true && chkHeight.Checked == true)
					{
						if (bmpOriginal.Size.Width > bmpOriginal.Size.Height)
						{	//Landscape
							imageHeight = System.Convert.ToInt16(bmpOriginal.Size.Height / ratioWidth);
							imageWidth = destWidth;

							if ((int) updHeight.Value < imageHeight)
							{
								imageHeight = destHeight;
								imageWidth = System.Convert.ToInt16(bmpOriginal.Size.Width / ratioHeight);
							}
						}
						else
						{	//Portrait or Square
							imageHeight = destHeight;
							imageWidth = System.Convert.ToInt16(bmpOriginal.Size.Width / ratioHeight);

							if ((int) updWidth.Value < imageWidth)
							{
								imageWidth = destWidth;
								imageHeight = System.Convert.ToInt16(bmpOriginal.Size.Height / ratioWidth);
							}
						}
					}else if(!chkHeight.Checked){
						// The picture exceeds the box in some direction, but a tall narrow one may
						// already be narrow enough, so it keeps its original size.
						if (destWidth < bmpOriginal.Size.Width)
						{
							imageHeight = System.Convert.ToInt16(bmpOriginal.Size.Height / ratioWidth);
							imageWidth = destWidth;
						}else
						{
							imageHeight = bmpOriginal.Size.Height;
							imageWidth = bmpOriginal.Size.Width;
						}
					}else if (!chkWidth.Checked){
						if (destHeight < bmpOriginal.Size.Height)
						{
							imageHeight = destHeight;
							imageWidth = System.Convert.ToInt16(bmpOriginal.Size.Width / ratioHeight);
						}else
						{
							imageHeight = bmpOriginal.Size.Height;
							imageWidth = bmpOriginal.Size.Width;
						}
					}
					
					// Crop ignores the sizes computed above. It scales the picture to cover the
					// whole box and cuts out the centre. For a 160x120 box and an 800x400 picture:
					// 120 high, 800/3.33 = 240 wide, left = (240-160)/2 = 40. A 600x900 picture
					// becomes 160x240 with top = 60.
					if (chkCrop.Checked == true)
					{
						int imageLeft = 0;
						int imageTop = 0;

						if (bmpOriginal.Size.Width > bmpOriginal.Size.Height)
						{//Landscape
							imageHeight = destHeight;
							imageWidth = System.Convert.ToInt16(bmpOriginal.Size.Width / ratioHeight);
							if (imageWidth < (int) updWidth.Value)
							{
								imageWidth = destWidth;
								imageHeight = System.Convert.ToInt16(bmpOriginal.Size.Height / ratioWidth);
								imageTop = System.Convert.ToInt16((imageHeight - destHeight)/2);
							}
														
							imageLeft = System.Convert.ToInt16((imageWidth - destWidth)/2);

						}else
						{//Portrait or Square
							imageHeight = System.Convert.ToInt16(bmpOriginal.Size.Height / ratioWidth);
							imageWidth = destWidth;
							if (imageHeight < (int) updHeight.Value)
							{
								imageHeight = destHeight;
								imageWidth = System.Convert.ToInt16(bmpOriginal.Size.Width / ratioHeight);
								imageLeft = System.Convert.ToInt16((imageWidth - destWidth)/2);
							}

							imageTop = System.Convert.ToInt16((imageHeight - destHeight)/2);
						}

						Rectangle clipRectangle = new Rectangle(imageLeft, imageTop, System.Convert.ToInt16(updWidth.Value), System.Convert.ToInt16(updHeight.Value));
						Image imgThumb = bmpOriginal.GetThumbnailImage((int) imageWidth, (int) imageHeight, null, System.IntPtr.Zero);
						bmpResized = new Bitmap(imgThumb);
						imgThumb.Dispose();
						// DrawImage scales a source by its resolution, so setting it to 96 dpi
						// keeps the pixel clip rectangle one-to-one on a new 96 dpi canvas.
						bmpResized.SetResolution(96, 96);
						bmpFinal = new Bitmap(System.Convert.ToInt16(updWidth.Value), System.Convert.ToInt16(updHeight.Value));
						g = Graphics.FromImage(bmpFinal);
						g.DrawImage(bmpResized, 0, 0, clipRectangle, System.Drawing.GraphicsUnit.Pixel);
						// Set after drawing, so it only changes the resolution stored in the saved
						// JPEG.
						bmpFinal.SetResolution(72, 72);
						
						imgFinal = bmpFinal;
						// Marks that g and bmpResized exist and must be disposed after saving;
						// bmpFinal is disposed as imgFinal.
						resized = true;
					}else
					{
						//resize						
						imgFinal = bmpOriginal.GetThumbnailImage(  
							(int) imageWidth, (int) imageHeight, null, System.IntPtr.Zero ) ;						
					}
					// A fallback so the save below always has an image to write.
					if (imgFinal == null) 					
						imgFinal = bmpOriginal.GetThumbnailImage((int) imageWidth, (int) imageHeight, null, System.IntPtr.Zero );
				}
				
				if (chkBorder.Checked == true)
				{
					//Set border line properties if selected
					float lineWidth = System.Convert.ToInt16(updBorder.Value);
					Pen Borderline = new Pen(btnColor.BackColor,lineWidth);
					Borderline.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;

					imageWidth = imgFinal.Size.Width;
					imageHeight = imgFinal.Size.Height;
					
					if (lineWidth == 1)
					{
						imageWidth = imageWidth - 1;
						imageHeight = imageHeight - 1;
					}
					
					Rectangle BorderRectangle = new Rectangle (0,0,(int) imageWidth,(int) imageHeight);

					System.Drawing.Graphics iGraph = Graphics.FromImage(imgFinal);
					iGraph.DrawRectangle(Borderline,BorderRectangle);
					iGraph.Dispose();
					Borderline.Dispose();
				}
				
				//Save image with specified quallity as fileinfo.Name
				myImageCodecInfo = GetEncoderInfo("image/jpeg");
				//Create parameter to save jpg quallity
				System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
				System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
				//Initialize variables and save image
				long quality = System.Convert.ToInt16(txtQuali.Text);
				System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, quality);
				myEncoderParameters.Param[0] = myEncoderParameter;
				// Drops the last four characters of the name and wraps it in the prefix and
				// suffix; beach.jpg with prefix tn_ becomes tn_beach.jpg.
				imgFinal.Save(System.IO.Path.Combine(txtDest.Text, txtPre.Text +
					fileInfo.Name.Remove(fileInfo.Name.Length - 4,4) + txtSuf.Text + ".jpg"),
					myImageCodecInfo, myEncoderParameters);

				// imgFinal is always a new image, never the caller's bmpOriginal
				imgFinal.Dispose();
				// Only the crop path creates g and bmpResized.
				if (resized == true) 
				{
					g.Dispose();
					bmpResized.Dispose();
				}

				//Clean-up
				myEncoder = null;
				myEncoderParameters.Dispose();
				myEncoderParameter.Dispose();

			}
			catch(Exception Exc)
			{
				// Errors are reported and swallowed just as in resizeBigImage.
				MessageBox.Show("File could not be created or written to." + System.Environment.NewLine +
				"Please verify that the filename is correct, and that you have write permissions for the desired directory." +
				System.Environment.NewLine +
				System.Environment.NewLine + "Exception: " + Exc.Message,
				"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//Make Image Page

		private void makeImagePage(ref System.IO.FileInfo fileInfo, int index)
		{
			// Fills the placeholders in the ImagePageCode template and writes the result as a page
			// in the destination folder.
			System.IO.StreamWriter sw = null;
			
			String newPageCode = ImagePageCode;
			
			//Pre-Calc some vars
			String StrFullSizeImageName;
			String PageStyleString;
			
			// The image source must match what the full-size step writes: a .jpg name when
			// resizing, otherwise the original name that copyToDest is given.
			if (chkResize.Checked == true)
				StrFullSizeImageName = fileInfo.Name.Remove(fileInfo.Name.Length - fileInfo.Extension.Length, fileInfo.Extension.Length) + ".jpg";
			else
				StrFullSizeImageName = fileInfo.Name;
			
			//Create Style String
			PageStyleString = "<style type='text/css'>" + ln +
							"<!--" + ln +
							"body" + ln +
							"{" + ln + 
							"\tfont-size: 10pt;" + ln + 
							"\tfont-family: Verdana;" + ln +
							"\tcolor: " + ToHEX(ImagePageColors[0]) + ";" + ln;
			// Only the file name is used, so the page looks for the background image next to
			// itself.
			if (txtImagePageBG.Text.Length > 0)
			{
				System.IO.FileInfo fileIndexBG = new System.IO.FileInfo(txtImagePageBG.Text);
				PageStyleString = PageStyleString +
							"\tbackground-image: url('" + fileIndexBG.Name + "');" + ln;
			}

			PageStyleString = PageStyleString +	
								"\tbackground-color:" + ToHEX(btnColorIP.BackColor) + ";" + ln +
							"}" + ln + 
							"a:link" + ln + 
							"{" + ln +
							"\tcolor: " + ToHEX(ImagePageColors[1]) + ";" + ln +
							"}" + ln + 
							"a:visited" + ln + 
							"{" + ln +
							"\tcolor: " + ToHEX(ImagePageColors[2]) + ";" + ln +
							"}" + ln +
							"a:active" + ln + 
							"{" + ln + 
							"\tcolor: " + ToHEX(ImagePageColors[3]) + ";" + ln +
							"}" + ln +
							"-->" + ln +
							"</style>";
			
			//Final Output
			newPageCode = newPageCode.Replace("<#SG_PageStyle#>", PageStyleString);
			// Replace changes every occurrence; a placeholder missing from the template leaves the
			// page unchanged.
			newPageCode = newPageCode.Replace("<#SG_PageTitle#>", txtImagePageTitle.Text);

			//Add NavLinks if requested
			if (chkTopIP.Checked == true)
				newPageCode = newPageCode.Replace("<#SG_TopNavLinks#>", makeNavLinks(index));
			else
				newPageCode = newPageCode.Replace("<#SG_TopNavLinks#>", "");

			// Unchecked positions get an empty string so no placeholder text is left in the page.
			if (chkBottomIP.Checked == true)
				newPageCode = newPageCode.Replace("<#SG_BottomNavLinks#>", makeNavLinks(index));
			else
				newPageCode = newPageCode.Replace("<#SG_BottomNavLinks#>", "");

			newPageCode = newPageCode.Replace("<#SG_Image#>", "<img border ='0' src='" + StrFullSizeImageName + "'></img>");
			// vTitles is indexed in step with fileNameList, so it needs an entry for each file.
			newPageCode = newPageCode.Replace("<#SG_ThumbnailTitle#>", vTitles[index].ToString());

			//Save the page
			try
			{
				// Each page is named after the picture's base name plus the file extension, so the navigation
				// links can work out neighbouring page names from the same list.
				sw = System.IO.File.CreateText(txtDest.Text + "\\" + fileInfo.Name.Remove(fileInfo.Name.Length - fileInfo.Extension.Length,fileInfo.Extension.Length) + txtFileExt.Text);
				sw.Write(newPageCode);
				sw.Flush();
			}
			catch(Exception Exc)
			{
				MessageBox.Show("File could not be created or written to." + System.Environment.NewLine +
					"Please verify that the filename is correct, and that you have write permissions for the desired directory." +
					System.Environment.NewLine +
					System.Environment.NewLine + "Exception: " + Exc.Message,
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// sw is still null when CreateText threw, so only a writer that was opened gets
				// closed.
				if (sw != null) sw.Close();
			}
		}		
		#endregion
	}
}
