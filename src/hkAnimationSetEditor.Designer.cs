namespace LanroRen
{
	partial class hkAnimationSetEditor
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(hkAnimationSetEditor));
			this.TheGrid = new CustomControls.hkDataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.removeMappingButton = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.scratchPadBar = new hkScratchPadBar();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.TheGrid)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// TheGrid
			// 
			this.TheGrid.AllowUserToAddRows = false;
			this.TheGrid.AllowUserToDeleteRows = false;
			this.TheGrid.AllowUserToResizeColumns = false;
			this.TheGrid.AllowUserToResizeRows = false;
			this.TheGrid.BackgroundColor = System.Drawing.Color.FromArgb(155, 155, 155);
			this.TheGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.TheGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Column1,
				this.Column2});
			this.TheGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TheGrid.FixLastColumnOnFirstShow = true;
			this.TheGrid.Location = new System.Drawing.Point(0, 0);
			this.TheGrid.MultiSelect = false;
			this.TheGrid.Name = "TheGrid";
			this.TheGrid.RowHeadersVisible = false;
			this.TheGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.TheGrid.Size = new System.Drawing.Size(719, 180);
			this.TheGrid.TabIndex = 117;
			this.TheGrid.UseDummyScrollbar = true;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Map from Standard Animation";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column1.Width = 348;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "To Animation in Set";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 348;
			// 
			// removeMappingButton
			// 
			this.removeMappingButton.FlatAppearance.BorderSize = 0;
			this.removeMappingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.removeMappingButton.Image = ((System.Drawing.Image)(resources.GetObject("removeMappingButton.Image")));
			this.removeMappingButton.Location = new System.Drawing.Point(733, 70);
			this.removeMappingButton.Name = "removeMappingButton";
			this.removeMappingButton.Size = new System.Drawing.Size(22, 22);
			this.removeMappingButton.TabIndex = 118;
			this.removeMappingButton.UseVisualStyleBackColor = true;
			this.removeMappingButton.Click += new System.EventHandler(this.removeMappingButton_Click);
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 50);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(8, 188);
			this.panel1.TabIndex = 120;
			// 
			// scratchPadBar
			// 
			this.scratchPadBar.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.scratchPadBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.scratchPadBar.Location = new System.Drawing.Point(0, 0);
			this.scratchPadBar.Name = "scratchPadBar";
			this.scratchPadBar.Size = new System.Drawing.Size(762, 50);
			this.scratchPadBar.TabIndex = 119;
			this.scratchPadBar.TitleString = "Animation Set Editor";
			// 
			// panel3
			// 
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(8, 230);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(754, 8);
			this.panel3.TabIndex = 122;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.TheGrid);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(8, 50);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(719, 180);
			this.panel2.TabIndex = 123;
			// 
			// hkAnimationSetEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(760, 195);
			this.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.Controls.Add(this.removeMappingButton);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.scratchPadBar);
			this.Name = "hkAnimationSetEditor";
			this.Size = new System.Drawing.Size(762, 238);
			this.toolTip1.SetToolTip(this.removeMappingButton, "Remove Selected Mapping");
			((System.ComponentModel.ISupportInitialize)(this.TheGrid)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private CustomControls.hkDataGridView TheGrid;
		private System.Windows.Forms.Button removeMappingButton;
		private hkScratchPadBar scratchPadBar;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
