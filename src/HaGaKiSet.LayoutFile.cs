/*
 * Manages layout files and field editing on this form: switching files, starting a new layout,
 * saving, returning to the ReadData form, and updating fonts, sender text and zip digits. The file
 * switch, new-layout and return handlers detect unsaved work the same way. Either
 * ReadData.currentFileName is empty, or the list from GetParameters differs from
 * xmlHelper.GetXMLValue of that file. In either case they ask before saving through the modal
 * SetFileSave dialog and xmlHelper.CreateXML. State is shared through the static
 * ReadData.currentFileName, the static results SetFileSave.SaveName and FontForm.font (read after
 * their dialogs close), and the instance flags isNew, isModified and isDrag. The text boxes filled
 * by the font and text handlers are exactly what GetParameters later serializes, in a fixed order
 * that GetSendLastInfo indexes into.
 */
namespace Dorlaza.HaGaKiPrint
{
	public partial class HaGaKiSet : System.Windows.Forms.Form
	{
		/// <summary>
		/// レイアウト設定ファイルを変更（変更あり：確認メッセージ表示し、ファイルを保存してから、別のファイルを表示する
		///                               変更なし：ファイルを表示する）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbSetFile_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The handler has three outcomes. If the current edits differ from the saved file, or
			// no file is current, the user is asked whether to save before switching. If nothing
			// differs and the layout is not new, the selected file is loaded directly. If nothing
			// differs and isNew is true, nothing happens. Loading a file whose direction is "横書"
			// replaces this form with HaGaKiSet2; any other direction refills the fields and
			// preview here. An exception from any step is logged and shown, and the remaining
			// steps do not run.
			try 
			{
				//選択を外した場合（新規作成）は何もしない
				if (this.cbSetFile.SelectedIndex == -1) 
				{
					// Besides the user clearing the selection, btnNewSet_Click sets SelectedIndex
					// to -1, which raises this event; returning here keeps that assignment from
					// prompting again or loading a file.
					return;
				}

				//レイアウト設定ファイルは存在   かつ
				//レイアウト内容が変更されています。
				//ならば，ファイルを保存してから
				//      レイアウト設定ユーザコントロールから横縦判別して、レイアウト設定ユーザコントロール2を起動
				if (ReadData.currentFileName == "" || !common.isEqual(this.GetParameters(), xmlHelper.GetXMLValue(ReadData.currentFileName))) 
				{
					//レイアウト設定ファイルが変更されています。ファイルを保存しますか。
					if (System.Windows.Forms.MessageBox.Show("レイアウト設定ファイルが変更されています。保存しますか？", "確認", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK) 
					{							
						//もし、表示しているレイアウト設定ファイルは保存している場合
						string strCurrentFileName = "";
						// A new layout has no saved name yet, so the save dialog receives an empty
						// name; otherwise it receives ReadData.currentFileName.
						if (!isNew) 
						{
							strCurrentFileName = ReadData.currentFileName;
						}

						//保存ファイル名を入力フォームを起動し，保存するか、キャンセルを判別する
						SetFileSave form = new SetFileSave(strCurrentFileName);
						// The chosen name is read afterwards from the static SetFileSave.SaveName,
						// not from this form instance, so it is only valid once the modal dialog
						// has closed with OK.
						System.Windows.Forms.DialogResult dgr = form.ShowDialog();
						//保存ファイル名を入力フォームを終了する
						if (dgr == System.Windows.Forms.DialogResult.OK) //保存する
						{
							//ファイルに保存する。
							if (xmlHelper.CreateXML(this.GetParameters(), SetFileSave.SaveName)) 
							{
								// After a successful save, the current file becomes the combo
								// box's newly selected item rather than the name just saved, so
								// the rest of this branch loads the file the user picked. If
								// CreateXML returns false, no file is loaded and the flags stay as
								// they were.
								ReadData.currentFileName = this.cbSetFile.SelectedItem.ToString();

								//保存ファイルの書き方向を判別する
								if (common.GetWriteDirection(ReadData.currentFileName) == "横書") 
								{
									//レイアウト設定ユーザコントロールを閉じる
									this.Close();
									//今のレイアウト設定ユーザコントロールを破棄する
									this.Dispose();
									//ガベージ・コレクションを実行する
									System.GC.Collect();

									// These flags belong to the instance that was just closed and
									// disposed; they are cleared before the HaGaKiSet2 form is
									// created.
									isModified = false;
									isNew = false;
									isDrag = false;

									//レイアウト設定2ユーザコントロールを起動する
									HaGaKiSet2 hagakiset2 = new HaGaKiSet2();
									// Show is not modal, so the handler returns as soon as the
									// replacement form appears.
									hagakiset2.Show();
								}
								else 
								{
									//縦書または他の場合DRAWさせる

									//保存ファイルをレイアウト項目にセットする
									this.SetParameters(ReadData.currentFileName);

									//レイアウトを表示する
									this.DrawLayout();

									//印刷ラベルにファイルの内容をセットする
									this.DisplayData();

									// The flags are cleared after SetParameters, DrawLayout and
									// DisplayData rather than before. Any isModified set by the
									// TextChanged handlers in this file while fields are refilled
									// is therefore overwritten, and the loaded file counts as
									// unchanged.
									isModified = false;
									isNew = false;
									isDrag = false;
									lblNew.Visible = false;
								}

							}
						}
						else //取り消して終了する
						{
							//取り消して何も操作しない
							return;
						}
					}
					else 
					{
						// Declining to save discards the edits: the selected file is loaded
						// exactly as in the unchanged case.
						ReadData.currentFileName = this.cbSetFile.SelectedItem.ToString();

						//保存ファイルの書き方向を判別する
						if (common.GetWriteDirection(ReadData.currentFileName) == "横書") 
						{
							//レイアウト設定ユーザコントロールを閉じる
							this.Close();
							//今のレイアウト設定ユーザコントロールを破棄する
							this.Dispose();
							//ガベージ・コレクションを実行する
							System.GC.Collect();
							//レイアウト設定2ユーザコントロールを起動する
							HaGaKiSet2 hagakiset2 = new HaGaKiSet2();
							// The flags are cleared after the new form is shown here, which is the
							// reverse order from the save branch; both leave them false.
							hagakiset2.Show();

							isModified = false;
							isNew = false;
							isDrag = false;
						}
						else 
						{
							//縦書または他の場合DRAWさせる
							
							//保存ファイルをレイアウト項目にセットする
							this.SetParameters(ReadData.currentFileName);

							//レイアウトを表示する
							this.DrawLayout();

							//印刷ラベルにファイルの内容をセットする
							this.DisplayData();

							isModified = false;
							isNew = false;						
							isDrag = false;
							this.lblNew.Visible = false;
						}
					}
				}
				else if(!isNew)
				{
					//レイアウト設定ファイルは存在   かつ
					//レイアウト設定ファイルは変更していない。
					//ならば，ファイルを読み込んでから
					//      レイアウト設定ユーザコントロールから横縦判別して、レイアウト設定ユーザコントロール2を起動

					ReadData.currentFileName = this.cbSetFile.SelectedItem.ToString();

					//保存ファイルの書き方向を判別する
					if (common.GetWriteDirection(ReadData.currentFileName) == "横書") 
					{
						//レイアウト設定ユーザコントロールを閉じる
						this.Close();
						//今のレイアウト設定ユーザコントロールを破棄する
						this.Dispose();
						//ガベージ・コレクションを実行する
						System.GC.Collect();

						isModified = false;
						isNew = false;						
						isDrag = false;

						//レイアウト設定2ユーザコントロールを起動する
						HaGaKiSet2 hagakiset2 = new HaGaKiSet2();
						hagakiset2.Show();
					}
					else 
					{
						//縦書または他の場合DRAWさせる

						//保存ファイルをレイアウト項目にセットする
						this.SetParameters(ReadData.currentFileName);

						//レイアウトを表示する
						this.DrawLayout();

						//印刷ラベルにファイルの内容をセットする
						this.DisplayData();

						isModified = false;
						isNew = false;						
						isDrag = false;
						this.lblNew.Visible = false;
					}
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "cbSetFile_SelectedIndexChanged");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}

		/// <summary>
		/// Resets the form to a blank new layout, first offering to save unsaved edits with the
		/// same comparison and save dialog as the file switch handler. Every path that reaches the
		/// reset does the same steps. It clears the combo selection, calls SetParameters(""),
		/// copies sender details from the current file with GetSendLastInfo, redraws and shows the
		/// new-layout label. isModified ends true, so the blank layout counts as unsaved. isNew
		/// ends true, so the next save dialog starts with an empty name.
		/// </summary>
		private void btnNewSet_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//レイアウト設定ファイルは存在   かつ
				//レイアウト内容が変更されています。
				//ならば，ファイルを保存してから設定内容を初期化する。
				if (ReadData.currentFileName == "" || !common.isEqual(this.GetParameters(), xmlHelper.GetXMLValue(ReadData.currentFileName))) 
				{
					//レイアウト設定ファイルが変更されています。ファイルを保存しますか。
					if (System.Windows.Forms.MessageBox.Show("レイアウト設定ファイルが変更されています。保存しますか？", "確認", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK) 
					{							
						//もし、表示しているレイアウト設定ファイルは保存している場合
						string strCurrentFileName = "";
						if (!isNew) 
						{
							strCurrentFileName = ReadData.currentFileName;
						}

						//保存ファイル名を入力フォームを起動し，保存するか、キャンセルを判別する
						SetFileSave form = new SetFileSave(strCurrentFileName);
						// Cancelling this dialog returns before anything is reset, so the edited
						// layout stays on screen.
						System.Windows.Forms.DialogResult dgr = form.ShowDialog();
						//保存ファイル名を入力フォームを終了する
						if (dgr == System.Windows.Forms.DialogResult.OK) //保存する
						{
							//ファイルに保存する。
							if (xmlHelper.CreateXML(GetParameters(), SetFileSave.SaveName)) 
							{
								isModified = false;
								isNew = true;
								// currentFileName is pointed at the file just saved, so
								// GetSendLastInfo below copies the sender details from that file
								// into the blank layout.
								ReadData.currentFileName = SetFileSave.SaveName;
								// Assigning -1 raises cbSetFile_SelectedIndexChanged, which
								// returns at once for that index.
								this.cbSetFile.SelectedIndex = -1;

								//取り消して新規作成の状態に戻す
								this.SetParameters("");
								// GetSendLastInfo runs after SetParameters(""), so the sender
								// values it writes are the ones left in place.
								this.GetSendLastInfo();
								this.DrawLayout();
								this.DisplayData();
								// isModified was cleared above and is set again after the refill,
								// so the new blank layout is treated as unsaved.
								isModified = true;
								isDrag = false;
								lblNew.Visible = true;
							}
						}
						else //取り消して終了する
						{
							//取り消して何も操作しない
							return;
						}
					}
					else 
					{
						//新規作成操作

						isModified = false;
						// When the user declines to save, currentFileName still names the
						// previously loaded file. GetSendLastInfo therefore copies the sender
						// details from that file, and the unsaved edits are dropped.
						isNew = true;
						this.cbSetFile.SelectedIndex = -1;

						//取り消して新規作成の状態に戻す
						this.SetParameters("");
						this.GetSendLastInfo();
						this.DrawLayout();
						this.DisplayData();
						isModified = true;
						isDrag = false;
						lblNew.Visible = true;
					}
				}
				else 
				{
					//新規作成操作

					isNew = true;
					// The edits match the saved file, so no prompt is shown; the reset that
					// follows is the same as in the other branches.
					this.cbSetFile.SelectedIndex = -1;

					//取り消して新規作成の状態に戻す
					this.SetParameters("");
					this.GetSendLastInfo();
					this.DrawLayout();
					this.DisplayData();
					isModified = true;
					isDrag = false;
					lblNew.Visible = true;
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnNewSet_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}

		/// <summary>
		/// Copies only the sender part of the layout stored in ReadData.currentFileName into the
		/// sender boxes and the print checkbox. The indices follow the order GetParameters writes.
		/// Entry 0 is the direction and 1 to 21 are the recipient entries and honorific. Then come
		/// 22 sender address 1, 28 sender address 2, 34 the joined zip code and 40 sender name,
		/// each followed by its five position and font entries. The last is 46, the print flag.
		/// </summary>
		private void GetSendLastInfo()
		{
			try 
			{
				System.Collections.ArrayList values = xmlHelper.GetXMLValue(ReadData.currentFileName);
				this.rtbSendAddress1.Text = values[22].ToString();
				this.rtbSendAddress2.Text = values[28].ToString();
				// The stored zip code is padded to seven characters before splitting, so a short
				// value cannot make Substring throw. "1234567" gives "123" and "4567"; "12" gives
				// "12 " and four spaces. Characters after the seventh are dropped.
				this.txtSendZipCode3.Text = values[34].ToString().PadRight(7).Substring(0, 3);
				this.txtSendZipCode4.Text = values[34].ToString().PadRight(7).Substring(3, 4);
				this.rtbSendName.Text = values[40].ToString();
				// Only the exact string "1" checks the box; any other stored value, including an
				// empty one, leaves it unchecked.
				if (values[46].ToString() == "1") 
				{
					this.chk差出人印刷.Checked = true;
				}
				else 
				{
					this.chk差出人印刷.Checked = false;
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnNewSet_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}
		/// <summary>
		/// Saves without a change check: the name dialog opens on every click, and the form moves
		/// to the saved file only when CreateXML reports success.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//もし、表示しているレイアウト設定ファイルは保存している場合
				string strCurrentFileName = "";
				if (!isNew) 
				{
					strCurrentFileName = ReadData.currentFileName;
				}

				//保存ファイル名を入力フォームを起動し，保存するか、キャンセルを判別する
				SetFileSave form = new SetFileSave(strCurrentFileName);
				// Any result other than OK returns without writing, and the form state stays as it
				// was.
				System.Windows.Forms.DialogResult dgr = form.ShowDialog();
				//保存ファイル名を入力フォームを終了する
				if (dgr == System.Windows.Forms.DialogResult.OK) //保存する
				{
					//ファイルに保存する。
					if (xmlHelper.CreateXML(GetParameters(), SetFileSave.SaveName)) 
					{
						// Clearing isNew makes later save dialogs receive this name. Because
						// currentFileName now names the saved file, the change checks in the other
						// handlers compare against it.
						ReadData.currentFileName = SetFileSave.SaveName;
						isModified = false;
						isNew = false;
						isDrag = false;
						this.BindSetFile();
					}
				}
				else //取り消して終了する
				{
					//取り消して何も操作しない
					return;
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSave_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}

		/// <summary>
		/// Builds the 47-entry list that is both written to the layout file and compared with the
		/// stored values to detect changes, so its order is the file format. Entry 0 is always
		/// "縦書". Next come the recipient fields, each as a five-entry group of position and font,
		/// then the honorific. Each sender field follows as its text plus its group, and the list
		/// ends with "1" or "0" for the print checkbox. Every text is trimmed, so edits that only
		/// add or remove outer spaces do not count as changes.
		/// </summary>
		private System.Collections.ArrayList GetParameters()
		{
			try 
			{
				System.Collections.ArrayList values = new System.Collections.ArrayList();
				values.Add("縦書");
				values.Add(this.txtReceivedAddress1Up.Text.Trim());
				values.Add(this.txtReceivedAddress1Right.Text.Trim());
				values.Add(this.txtReceivedAddress1FontName.Text.Trim());
				values.Add(this.txtReceivedAddress1FontSize.Text.Trim());
				values.Add(this.txtReceivedAddress1FontType.Text.Trim());
				values.Add(this.txtReceivedAddress2Down.Text.Trim());
				values.Add(this.txtReceivedAddress2Right.Text.Trim());
				values.Add(this.txtReceivedAddress2FontName.Text.Trim());
				values.Add(this.txtReceivedAddress2FontSize.Text.Trim());
				values.Add(this.txtReceivedAddress2FontType.Text.Trim());
				values.Add(this.txtReceivedZipCodeUp.Text.Trim());
				values.Add(this.txtReceivedZipCodeRight.Text.Trim());
				values.Add(this.txtReceivedZipCodeFontName.Text.Trim());
				values.Add(this.txtReceivedZipCodeFontSize.Text.Trim());
				values.Add(this.txtReceivedZipCodeFontType.Text.Trim());
				values.Add(this.txtReceivedNameUp.Text.Trim());
				values.Add(this.txtReceivedNameRight.Text.Trim());
				values.Add(this.txtReceivedNameFontName.Text.Trim());
				values.Add(this.txtReceivedNameFontSize.Text.Trim());
				values.Add(this.txtReceivedNameFontType.Text.Trim());
				values.Add(this.txtHonorifics.Text.Trim());
				values.Add(this.rtbSendAddress1.Text.Trim());
				values.Add(this.txtSendAddress1Up.Text.Trim());
				values.Add(this.txtSendAddress1Right.Text.Trim());
				values.Add(this.txtSendAddress1FontName.Text.Trim());
				values.Add(this.txtSendAddress1FontSize.Text.Trim());
				values.Add(this.txtSendAddress1FontType.Text.Trim());
				values.Add(this.rtbSendAddress2.Text.Trim());
				values.Add(this.txtSendAddress2Down.Text.Trim());
				values.Add(this.txtSendAddress2Right.Text.Trim());
				values.Add(this.txtSendAddress2FontName.Text.Trim());
				values.Add(this.txtSendAddress2FontSize.Text.Trim());
				values.Add(this.txtSendAddress2FontType.Text.Trim());
				// The two zip boxes become one entry: "123" and "4567" are stored as "1234567",
				// which GetSendLastInfo splits back after three characters.
				values.Add(this.txtSendZipCode3.Text.Trim() + this.txtSendZipCode4.Text.Trim());
				values.Add(this.txtSendZipCodeUp.Text.Trim());
				values.Add(this.txtSendZipCodeRight.Text.Trim());
				values.Add(this.txtSendZipCodeFontName.Text.Trim());
				values.Add(this.txtSendZipCodeFontSize.Text.Trim());
				values.Add(this.txtSendZipCodeFontType.Text.Trim());
				values.Add(this.rtbSendName.Text.Trim());
				values.Add(this.txtSendNameUp.Text.Trim());
				values.Add(this.txtSendNameRight.Text.Trim());
				values.Add(this.txtSendNameFontName.Text.Trim());
				values.Add(this.txtSendNameFontSize.Text.Trim());
				values.Add(this.txtSendNameFontType.Text.Trim());
				if (chk差出人印刷.Checked) {
					values.Add("1");
				}else {
					values.Add("0");
				}

				return values;
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "GetParameters");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
				// After logging and showing the error, null is returned instead of a list, so
				// callers receive null rather than a partly built list.
				return null;
			}
		}
		
		/// <summary>
		/// レイアウト設定ファイルを変更（変更あり：確認メッセージ表示し、ファイルを保存してから、読込み画面に戻る
		///                               変更なし：読込み画面に戻る）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReturn_Click(object sender, System.EventArgs e)
		{
			// Every path that completes closes this form and opens a new ReadData form with true.
			// Cancelling the save dialog returns with this form still open, and so does a false
			// result from CreateXML.
			try 
			{
				//レイアウト設定ファイルは存在   かつ
				//レイアウト内容が変更されています。
				//ならば，ファイルを保存してから読込み画面に戻る
				if (ReadData.currentFileName == "" || !common.isEqual(this.GetParameters(), xmlHelper.GetXMLValue(ReadData.currentFileName))) 
				{
					//レイアウト設定ファイルが変更されています。ファイルを保存しますか。
					if (System.Windows.Forms.MessageBox.Show("レイアウト設定ファイルが変更されています。保存しますか？", "確認", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK) 
					{							
						//もし、表示しているレイアウト設定ファイルは保存している場合
						string strCurrentFileName = "";
						if (!isNew) 
						{
							strCurrentFileName = ReadData.currentFileName;
						}

						//保存ファイル名を入力フォームを起動し，保存するか、キャンセルを判別する
						SetFileSave form = new SetFileSave(strCurrentFileName);
						System.Windows.Forms.DialogResult dgr = form.ShowDialog();
						//保存ファイル名を入力フォームを終了する
						if (dgr == System.Windows.Forms.DialogResult.OK) //保存する
						{
							//ファイルに保存する。
							if (xmlHelper.CreateXML(this.GetParameters(), SetFileSave.SaveName)) 
							{
								// The form state is moved to the saved file before this form
								// closes.
								ReadData.currentFileName = SetFileSave.SaveName;
								isModified = false;
								isNew = false;
								isDrag = false;

								//読込み画面に戻る。
								this.Close();
								ReadData frmReadData = new ReadData(true);
								frmReadData.Show();
							}
						}
						else //取り消して終了する
						{
							//取り消して何も操作しない
							return;
						}
					}
					else 
					{
						// Declining to save drops the edits; nothing is written before the form
						// closes.
						isModified = false;
						isNew = false;
						isDrag = false;

						//読込み画面に戻る。
						this.Close();
						ReadData frmReadData = new ReadData(true);
						frmReadData.Show();
					}
				}
				else 
				{
					//読込み画面に戻る。
					this.Close();
					ReadData frmReadData = new ReadData(true);
					frmReadData.Show();
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReturn_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}


		/// <summary>
		/// フォント選択画面を起動する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReceivedAddress1SetFont_Click(object sender, System.EventArgs e)
		{
			// The same pattern serves each font button. FontForm receives the name, style text and
			// size text from the field's three boxes, in that order. After OK, the chosen font is
			// read from the static FontForm.font. It is then written to the preview label and back
			// into the same three boxes that GetParameters saves.
			try 
			{
				//フォーム起動
				FontForm form = new FontForm(this.txtReceivedAddress1FontName.Text.Trim(), this.txtReceivedAddress1FontType.Text.Trim(), this.txtReceivedAddress1FontSize.Text.Trim());
				// Any result other than OK leaves the label, the font boxes and isModified
				// unchanged.
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
				{
					isModified = true;
					//フォームの戻り値を更新
					this.lblReceivedAddress1.Font = FontForm.font;
					this.lblReceivedAddress1.Width = common.GetFontWidth(FontForm.font);
										
					txtReceivedAddress1FontName.Text = FontForm.font.Name;
					// The size is cast to int before it is stored, so a fractional size is
					// truncated: 10.5 points is saved as "10".
					txtReceivedAddress1FontSize.Text = System.Convert.ToString((int)FontForm.font.Size);
					// Font.Style.ToString on the flags enum gives "Bold", "Italic", "Regular" or
					// "Bold, Italic" for these styles. A style that also includes underline or
					// strikeout, such as "Bold, Underline", matches no case, and the style box
					// keeps its previous text.
					switch (FontForm.font.Style.ToString())
					{
						case "Bold":
						{
							txtReceivedAddress1FontType.Text = "太字";
							break;
						}
						case "Italic":
						{
							txtReceivedAddress1FontType.Text = "斜体";
							break;
						}
						case "Regular":
						{
							txtReceivedAddress1FontType.Text = "標準";
							break;
						}
						case "Bold, Italic":
						{
							txtReceivedAddress1FontType.Text = "太字 斜体";
							break;
						}
					}
					
					//印刷ラベルにセットする。
					SetFont(this.lblReceivedAddress1, FontForm.font);
					// Changing address 1's font also re-applies lblReceivedAddress2, with a font
					// rebuilt from address 2's own boxes. Convert.ToInt32 throws on a size that is
					// not an integer, and the catch block reports it after address 1 has already
					// been updated. The temporary Font is disposed when the using block ends.
					using (System.Drawing.Font font = new System.Drawing.Font(this.txtReceivedAddress2FontName.Text.Trim(), System.Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim()))) 
					{
						SetFont(this.lblReceivedAddress2, font);
					}
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReceivedAddress1SetFont_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}


		/// <summary>
		/// フォント選択画面を起動する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReceivedAddress2SetFont_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//フォーム起動
				FontForm form = new FontForm(this.txtReceivedAddress2FontName.Text.Trim(), this.txtReceivedAddress2FontType.Text.Trim(), this.txtReceivedAddress2FontSize.Text.Trim());
				// Unlike the address 1 handler, this one re-applies only its own label.
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
				{
					isModified = true;
					//フォームの戻り値を更新
					this.lblReceivedAddress2.Font = FontForm.font;
					this.lblReceivedAddress2.Width = common.GetFontWidth(FontForm.font);
										
					txtReceivedAddress2FontName.Text = FontForm.font.Name;
					txtReceivedAddress2FontSize.Text = System.Convert.ToString((int)FontForm.font.Size);
					switch (FontForm.font.Style.ToString())
					{
						case "Bold":
						{
							txtReceivedAddress2FontType.Text = "太字";
							break;
						}
						case "Italic":
						{
							txtReceivedAddress2FontType.Text = "斜体";
							break;
						}
						case "Regular":
						{
							txtReceivedAddress2FontType.Text = "標準";
							break;
						}
						case "Bold, Italic":
						{
							txtReceivedAddress2FontType.Text = "太字 斜体";
							break;
						}
					}
					
					//印刷ラベルにセットする。
					SetFont(this.lblReceivedAddress2, FontForm.font);
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReceivedAddress2SetFont_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}


		/// <summary>
		/// フォント選択画面を起動する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReceivedZipCodeSetFont_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//フォーム起動
				FontForm form = new FontForm(this.txtReceivedZipCodeFontName.Text.Trim(), this.txtReceivedZipCodeFontType.Text.Trim(), this.txtReceivedZipCodeFontSize.Text.Trim());
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
				{
					// The zip code digit labels take the font directly without SetFont; instead,
					// the panel that holds them is moved to suit their new widths.
					isModified = true;
					//フォームの戻り値を更新
					this.lblZipCode1_1.Font = FontForm.font;
					this.lblZipCode1_2.Font = FontForm.font;
					this.lblZipCode1_3.Font = FontForm.font;
					this.lblZipCode1_4.Font = FontForm.font;
					this.lblZipCode1_5.Font = FontForm.font;
					this.lblZipCode1_6.Font = FontForm.font;
					this.lblZipCode1_7.Font = FontForm.font;
					// x subtracts three things from common.LayOutPanelWidth: the right margin
					// converted from millimetres, the current widths of all seven digit labels,
					// and common.SplitWidth. A larger font therefore moves the panel left. y is
					// the top margin converted from millimetres. Both margin boxes must hold
					// integers, or Convert.ToInt32 throws and the catch block reports it.
					this.pnlReceivedZipCode.Location = new System.Drawing.Point(common.LayOutPanelWidth 
						- common.ConvertMillimeterToPixel(System.Convert.ToInt32(this.txtReceivedZipCodeRight.Text.Trim())) 
						- this.lblZipCode1_1.Width - this.lblZipCode1_2.Width 
						- this.lblZipCode1_3.Width - this.lblZipCode1_4.Width 
						- this.lblZipCode1_5.Width - this.lblZipCode1_6.Width 
						- this.lblZipCode1_7.Width - common.SplitWidth, 
						common.ConvertMillimeterToPixel(System.Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())));
					
					txtReceivedZipCodeFontName.Text = FontForm.font.Name;
					txtReceivedZipCodeFontSize.Text = System.Convert.ToString((int)FontForm.font.Size);
					switch (FontForm.font.Style.ToString())
					{
						case "Bold":
						{
							txtReceivedZipCodeFontType.Text = "太字";
							break;
						}
						case "Italic":
						{
							txtReceivedZipCodeFontType.Text = "斜体";
							break;
						}
						case "Regular":
						{
							txtReceivedZipCodeFontType.Text = "標準";
							break;
						}
						case "Bold, Italic":
						{
							txtReceivedZipCodeFontType.Text = "太字 斜体";
							break;
						}
					}
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReceivedZipCodeSetFont_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}


		/// <summary>
		/// フォント選択画面を起動する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReceivedNameSetFont_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//フォーム起動
				FontForm form = new FontForm(this.txtReceivedNameFontName.Text.Trim(), this.txtReceivedNameFontType.Text.Trim(), this.txtReceivedNameFontSize.Text.Trim());
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
				{
					// After OK, the label width is recomputed from the new font before SetFont
					// applies it, in the same way as for the address fields.
					isModified = true;
					//フォームの戻り値を更新
					this.lblReceivedName.Font = FontForm.font;
					this.lblReceivedName.Width = common.GetFontWidth(FontForm.font);
										
					txtReceivedNameFontName.Text = FontForm.font.Name;
					txtReceivedNameFontSize.Text = System.Convert.ToString((int)FontForm.font.Size);
					switch (FontForm.font.Style.ToString())
					{
						case "Bold":
						{
							txtReceivedNameFontType.Text = "太字";
							break;
						}
						case "Italic":
						{
							txtReceivedNameFontType.Text = "斜体";
							break;
						}
						case "Regular":
						{
							txtReceivedNameFontType.Text = "標準";
							break;
						}
						case "Bold, Italic":
						{
							txtReceivedNameFontType.Text = "太字 斜体";
							break;
						}
					}
					
					//印刷ラベルにセットする。
					SetFont(this.lblReceivedName, FontForm.font);
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReceivedNameSetFont_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}

		private void txtHonorifics_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				isModified = true;
				using (System.Drawing.Font font = new System.Drawing.Font(this.txtReceivedNameFontName.Text.Trim(), System.Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
				{
					//Labelに印刷する御中様を表示する。
					this.lblReceivedName.Text = this.lblReceivedName.Text.Substring(0, this.lblReceivedName.Text.LastIndexOf("　")) + "　" + (string.IsNullOrEmpty(this.txtHonorifics.Text.Trim()) ? "様" : this.txtHonorifics.Text.Trim());
					//印刷ラベルにセットする。
					SetFont(this.lblReceivedName, font);
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtHonorifics_TextChanged");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}

		private void rtbSendAddress1_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// A trimmed text whose common.GetTextLength exceeds 50 only shows a message and
				// returns, so neither isModified nor the label changes. The text itself stays in
				// the box and is still picked up by GetParameters.
				if (common.GetTextLength(this.rtbSendAddress1.Text.Trim()) > 50) 
				{
					System.Windows.Forms.MessageBox.Show("入力した差出人住所1＞50byte，改めて入力してください。");
					return;
				}
		
				isModified = true;
				// The label shows the trimmed text after common.ChangeNumber and then
				// common.ConvertNarrowToWide, while GetParameters saves the trimmed text as typed.
				using (System.Drawing.Font font = new System.Drawing.Font(this.txtSendAddress1FontName.Text.Trim(), System.Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
				{
					//Labelに差出人住所1を表示する。
					this.lblSendAddress1.Text = common.ConvertNarrowToWide(common.ChangeNumber(string.IsNullOrEmpty(this.rtbSendAddress1.Text.Trim()) ? "" : this.rtbSendAddress1.Text.Trim()));
					//印刷ラベルにセットする。
					SetFont(this.lblSendAddress1, font);
					// As with the font button, lblSendAddress2 is re-applied with its own font
					// whenever address 1 changes; rtbSendAddress2_TextChanged re-applies only its
					// own label.
					using (System.Drawing.Font font1 = new System.Drawing.Font(this.txtSendAddress2FontName.Text.Trim(), System.Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim()))) 
					{
						SetFont(this.lblSendAddress2, font1);
					}
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "rtbSendAddress1_TextChanged");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}


		/// <summary>
		/// フォント選択画面を起動する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSendAddress1SetFont_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//フォーム起動
				FontForm form = new FontForm(this.txtSendAddress1FontName.Text.Trim(), this.txtSendAddress1FontType.Text.Trim(), this.txtSendAddress1FontSize.Text.Trim());
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
				{
					isModified = true;
					//フォームの戻り値を更新
					this.lblSendAddress1.Font = FontForm.font;
					this.lblSendAddress1.Width = common.GetFontWidth(FontForm.font);
										
					txtSendAddress1FontName.Text = FontForm.font.Name;
					txtSendAddress1FontSize.Text = System.Convert.ToString((int)FontForm.font.Size);
					switch (FontForm.font.Style.ToString())
					{
						case "Bold":
						{
							txtSendAddress1FontType.Text = "太字";
							break;
						}
						case "Italic":
						{
							txtSendAddress1FontType.Text = "斜体";
							break;
						}
						case "Regular":
						{
							txtSendAddress1FontType.Text = "標準";
							break;
						}
						case "Bold, Italic":
						{
							txtSendAddress1FontType.Text = "太字 斜体";
							break;
						}
					}
					
					//印刷ラベルにセットする。
					SetFont(this.lblSendAddress1, FontForm.font);
					using (System.Drawing.Font font = new System.Drawing.Font(this.txtSendAddress2FontName.Text.Trim(), System.Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim()))) 
					{
						SetFont(this.lblSendAddress2, font);
					}
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSendAddress1SetFont_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}

		private void rtbSendAddress2_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// The same limit of 50 from common.GetTextLength applies here, with the same early
				// return before isModified and the label change.
				if (common.GetTextLength(this.rtbSendAddress2.Text.Trim()) > 50) 
				{
					System.Windows.Forms.MessageBox.Show("入力した差出人住所2＞50byte，改めて入力してください");
					return;
				}
				
				isModified = true;
				using (System.Drawing.Font font = new System.Drawing.Font(this.txtSendAddress2FontName.Text.Trim(), System.Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
				{
					//Labelに差出人住所2を表示する。
					this.lblSendAddress2.Text = common.ConvertNarrowToWide(common.ChangeNumber(string.IsNullOrEmpty(this.rtbSendAddress2.Text.Trim()) ? "" : this.rtbSendAddress2.Text.Trim()));
					//印刷ラベルにセットする。
					SetFont(this.lblSendAddress2, font);
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "rtbSendAddress2_TextChanged");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}


		/// <summary>
		/// フォント選択画面を起動する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSendAddress2SetFont_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//フォーム起動
				FontForm form = new FontForm(this.txtSendAddress2FontName.Text.Trim(), this.txtSendAddress2FontType.Text.Trim(), this.txtSendAddress2FontSize.Text.Trim());
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
				{
					isModified = true;
					//フォームの戻り値を更新
					this.lblSendAddress2.Font = FontForm.font;
					this.lblSendAddress2.Width = common.GetFontWidth(FontForm.font);
										
					txtSendAddress2FontName.Text = FontForm.font.Name;
					txtSendAddress2FontSize.Text = System.Convert.ToString((int)FontForm.font.Size);
					switch (FontForm.font.Style.ToString())
					{
						case "Bold":
						{
							txtSendAddress2FontType.Text = "太字";
							break;
						}
						case "Italic":
						{
							txtSendAddress2FontType.Text = "斜体";
							break;
						}
						case "Regular":
						{
							txtSendAddress2FontType.Text = "標準";
							break;
						}
						case "Bold, Italic":
						{
							txtSendAddress2FontType.Text = "太字 斜体";
							break;
						}
					}
					
					//印刷ラベルにセットする。
					SetFont(this.lblSendAddress2, FontForm.font);
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSendAddress2SetFont_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}

		private void txtSendZipCode3_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				isModified = true;
				// Each of the three labels takes one character of the box. PadRight(3) fills
				// unfilled positions with spaces, so Substring never runs past the end: "12" shows
				// "1", "2" and a blank. Characters after the third are not shown. The text is not
				// trimmed here, unlike in GetParameters.
				this.lblZipCode2_1.Text = this.txtSendZipCode3.Text.PadRight(3).Substring(0, 1);
				this.lblZipCode2_2.Text = this.txtSendZipCode3.Text.PadRight(3).Substring(1, 1);
				this.lblZipCode2_3.Text = this.txtSendZipCode3.Text.PadRight(3).Substring(2, 1);
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendZipCode3_TextChanged");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}

		private void txtSendZipCode4_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				isModified = true;
				// This follows the three-digit box with four labels and PadRight(4): "45" shows
				// "4", "5" and two blanks.
				this.lblZipCode2_4.Text = this.txtSendZipCode4.Text.PadRight(4).Substring(0, 1);
				this.lblZipCode2_5.Text = this.txtSendZipCode4.Text.PadRight(4).Substring(1, 1);
				this.lblZipCode2_6.Text = this.txtSendZipCode4.Text.PadRight(4).Substring(2, 1);
				this.lblZipCode2_7.Text = this.txtSendZipCode4.Text.PadRight(4).Substring(3, 1);
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendZipCode4_TextChanged");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}


		/// <summary>
		/// フォント選択画面を起動する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSendZipCodeSetFont_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//フォーム起動
				FontForm form = new FontForm(this.txtSendZipCodeFontName.Text.Trim(), this.txtSendZipCodeFontType.Text.Trim(), this.txtSendZipCodeFontSize.Text.Trim());
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
				{
					// As with the recipient zip code, the seven sender digit labels take the font
					// directly, and the panel is moved instead of calling SetFont.
					isModified = true;
					//フォームの戻り値を更新
					this.lblZipCode2_1.Font = FontForm.font;
					this.lblZipCode2_2.Font = FontForm.font;
					this.lblZipCode2_3.Font = FontForm.font;
					this.lblZipCode2_4.Font = FontForm.font;
					this.lblZipCode2_5.Font = FontForm.font;
					this.lblZipCode2_6.Font = FontForm.font;
					this.lblZipCode2_7.Font = FontForm.font;
					// This uses the same placement rule as the recipient zip panel, with the
					// sender zip code's right and top margins and the sender digit label widths.
					this.pnlSendZipCode.Location = new System.Drawing.Point(common.LayOutPanelWidth 
						- common.ConvertMillimeterToPixel(System.Convert.ToInt32(this.txtSendZipCodeRight.Text.Trim())) 
						- this.lblZipCode2_1.Width - this.lblZipCode2_2.Width 
						- this.lblZipCode2_3.Width - this.lblZipCode2_4.Width 
						- this.lblZipCode2_5.Width - this.lblZipCode2_6.Width 
						- this.lblZipCode2_7.Width - common.SplitWidth, 
						common.ConvertMillimeterToPixel(System.Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())));
					
					txtSendZipCodeFontName.Text = FontForm.font.Name;
					txtSendZipCodeFontSize.Text = System.Convert.ToString((int)FontForm.font.Size);
					switch (FontForm.font.Style.ToString())
					{
						case "Bold":
						{
							txtSendZipCodeFontType.Text = "太字";
							break;
						}
						case "Italic":
						{
							txtSendZipCodeFontType.Text = "斜体";
							break;
						}
						case "Regular":
						{
							txtSendZipCodeFontType.Text = "標準";
							break;
						}
						case "Bold, Italic":
						{
							txtSendZipCodeFontType.Text = "太字 斜体";
							break;
						}
					}
				}
			}
			catch(System.Exception ex)
			{
				//ログファイルに出力する。
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSendZipCodeSetFont_Click");
				//「下記の原因があって、操作は中止られます。誠に申し訳ございません。」を表示する。
				System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
			}
		}
	}
}
