using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    public partial class ShrinkFX : UserControl
    {
        private void InitializeComponentPart2()
        {
            Ckb_L012E49.Text = "1211";
            Ckb_L012E49.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E50
            // 
            Ckb_L012E50.AutoSize = true;
            Ckb_L012E50.Location = new System.Drawing.Point(371, 155);
            Ckb_L012E50.Margin = new Padding(4);
            Ckb_L012E50.Name = "Ckb_L012E50";
            Ckb_L012E50.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E50.TabIndex = 236;
            Ckb_L012E50.Text = "1212";
            Ckb_L012E50.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E47
            // 
            Ckb_L012E47.AutoSize = true;
            Ckb_L012E47.Location = new System.Drawing.Point(154, 155);
            Ckb_L012E47.Margin = new Padding(4);
            Ckb_L012E47.Name = "Ckb_L012E47";
            Ckb_L012E47.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E47.TabIndex = 233;
            Ckb_L012E47.Text = "1202";
            Ckb_L012E47.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E48
            // 
            Ckb_L012E48.AutoSize = true;
            Ckb_L012E48.Location = new System.Drawing.Point(226, 155);
            Ckb_L012E48.Margin = new Padding(4);
            Ckb_L012E48.Name = "Ckb_L012E48";
            Ckb_L012E48.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E48.TabIndex = 234;
            Ckb_L012E48.Text = "1210";
            Ckb_L012E48.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E45
            // 
            Ckb_L012E45.AutoSize = true;
            Ckb_L012E45.Location = new System.Drawing.Point(9, 155);
            Ckb_L012E45.Margin = new Padding(4);
            Ckb_L012E45.Name = "Ckb_L012E45";
            Ckb_L012E45.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E45.TabIndex = 231;
            Ckb_L012E45.Text = "1200";
            Ckb_L012E45.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E46
            // 
            Ckb_L012E46.AutoSize = true;
            Ckb_L012E46.Location = new System.Drawing.Point(81, 155);
            Ckb_L012E46.Margin = new Padding(4);
            Ckb_L012E46.Name = "Ckb_L012E46";
            Ckb_L012E46.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E46.TabIndex = 232;
            Ckb_L012E46.Text = "1201";
            Ckb_L012E46.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E44
            // 
            Ckb_L012E44.AutoSize = true;
            Ckb_L012E44.Location = new System.Drawing.Point(589, 129);
            Ckb_L012E44.Margin = new Padding(4);
            Ckb_L012E44.Name = "Ckb_L012E44";
            Ckb_L012E44.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E44.TabIndex = 230;
            Ckb_L012E44.Text = "1122";
            Ckb_L012E44.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E42
            // 
            Ckb_L012E42.AutoSize = true;
            Ckb_L012E42.Location = new System.Drawing.Point(444, 129);
            Ckb_L012E42.Margin = new Padding(4);
            Ckb_L012E42.Name = "Ckb_L012E42";
            Ckb_L012E42.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E42.TabIndex = 228;
            Ckb_L012E42.Text = "1120";
            Ckb_L012E42.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E43
            // 
            Ckb_L012E43.AutoSize = true;
            Ckb_L012E43.Location = new System.Drawing.Point(516, 129);
            Ckb_L012E43.Margin = new Padding(4);
            Ckb_L012E43.Name = "Ckb_L012E43";
            Ckb_L012E43.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E43.TabIndex = 229;
            Ckb_L012E43.Text = "1121";
            Ckb_L012E43.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E40
            // 
            Ckb_L012E40.AutoSize = true;
            Ckb_L012E40.Location = new System.Drawing.Point(299, 129);
            Ckb_L012E40.Margin = new Padding(4);
            Ckb_L012E40.Name = "Ckb_L012E40";
            Ckb_L012E40.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E40.TabIndex = 226;
            Ckb_L012E40.Text = "1111";
            Ckb_L012E40.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E41
            // 
            Ckb_L012E41.AutoSize = true;
            Ckb_L012E41.Location = new System.Drawing.Point(371, 129);
            Ckb_L012E41.Margin = new Padding(4);
            Ckb_L012E41.Name = "Ckb_L012E41";
            Ckb_L012E41.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E41.TabIndex = 227;
            Ckb_L012E41.Text = "1112";
            Ckb_L012E41.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E38
            // 
            Ckb_L012E38.AutoSize = true;
            Ckb_L012E38.Location = new System.Drawing.Point(154, 129);
            Ckb_L012E38.Margin = new Padding(4);
            Ckb_L012E38.Name = "Ckb_L012E38";
            Ckb_L012E38.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E38.TabIndex = 224;
            Ckb_L012E38.Text = "1102";
            Ckb_L012E38.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E39
            // 
            Ckb_L012E39.AutoSize = true;
            Ckb_L012E39.Location = new System.Drawing.Point(226, 129);
            Ckb_L012E39.Margin = new Padding(4);
            Ckb_L012E39.Name = "Ckb_L012E39";
            Ckb_L012E39.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E39.TabIndex = 225;
            Ckb_L012E39.Text = "1110";
            Ckb_L012E39.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E36
            // 
            Ckb_L012E36.AutoSize = true;
            Ckb_L012E36.Location = new System.Drawing.Point(9, 129);
            Ckb_L012E36.Margin = new Padding(4);
            Ckb_L012E36.Name = "Ckb_L012E36";
            Ckb_L012E36.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E36.TabIndex = 222;
            Ckb_L012E36.Text = "1100";
            Ckb_L012E36.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E37
            // 
            Ckb_L012E37.AutoSize = true;
            Ckb_L012E37.Location = new System.Drawing.Point(81, 129);
            Ckb_L012E37.Margin = new Padding(4);
            Ckb_L012E37.Name = "Ckb_L012E37";
            Ckb_L012E37.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E37.TabIndex = 223;
            Ckb_L012E37.Text = "1101";
            Ckb_L012E37.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E35
            // 
            Ckb_L012E35.AutoSize = true;
            Ckb_L012E35.Location = new System.Drawing.Point(589, 102);
            Ckb_L012E35.Margin = new Padding(4);
            Ckb_L012E35.Name = "Ckb_L012E35";
            Ckb_L012E35.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E35.TabIndex = 221;
            Ckb_L012E35.Text = "1022";
            Ckb_L012E35.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E33
            // 
            Ckb_L012E33.AutoSize = true;
            Ckb_L012E33.Location = new System.Drawing.Point(444, 102);
            Ckb_L012E33.Margin = new Padding(4);
            Ckb_L012E33.Name = "Ckb_L012E33";
            Ckb_L012E33.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E33.TabIndex = 219;
            Ckb_L012E33.Text = "1020";
            Ckb_L012E33.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E34
            // 
            Ckb_L012E34.AutoSize = true;
            Ckb_L012E34.Location = new System.Drawing.Point(516, 102);
            Ckb_L012E34.Margin = new Padding(4);
            Ckb_L012E34.Name = "Ckb_L012E34";
            Ckb_L012E34.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E34.TabIndex = 220;
            Ckb_L012E34.Text = "1021";
            Ckb_L012E34.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E31
            // 
            Ckb_L012E31.AutoSize = true;
            Ckb_L012E31.Location = new System.Drawing.Point(299, 102);
            Ckb_L012E31.Margin = new Padding(4);
            Ckb_L012E31.Name = "Ckb_L012E31";
            Ckb_L012E31.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E31.TabIndex = 217;
            Ckb_L012E31.Text = "1011";
            Ckb_L012E31.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E32
            // 
            Ckb_L012E32.AutoSize = true;
            Ckb_L012E32.Location = new System.Drawing.Point(371, 102);
            Ckb_L012E32.Margin = new Padding(4);
            Ckb_L012E32.Name = "Ckb_L012E32";
            Ckb_L012E32.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E32.TabIndex = 218;
            Ckb_L012E32.Text = "1012";
            Ckb_L012E32.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E29
            // 
            Ckb_L012E29.AutoSize = true;
            Ckb_L012E29.Location = new System.Drawing.Point(154, 102);
            Ckb_L012E29.Margin = new Padding(4);
            Ckb_L012E29.Name = "Ckb_L012E29";
            Ckb_L012E29.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E29.TabIndex = 215;
            Ckb_L012E29.Text = "1002";
            Ckb_L012E29.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E30
            // 
            Ckb_L012E30.AutoSize = true;
            Ckb_L012E30.Location = new System.Drawing.Point(226, 102);
            Ckb_L012E30.Margin = new Padding(4);
            Ckb_L012E30.Name = "Ckb_L012E30";
            Ckb_L012E30.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E30.TabIndex = 216;
            Ckb_L012E30.Text = "1010";
            Ckb_L012E30.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E27
            // 
            Ckb_L012E27.AutoSize = true;
            Ckb_L012E27.Location = new System.Drawing.Point(9, 102);
            Ckb_L012E27.Margin = new Padding(4);
            Ckb_L012E27.Name = "Ckb_L012E27";
            Ckb_L012E27.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E27.TabIndex = 213;
            Ckb_L012E27.Text = "1000";
            Ckb_L012E27.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E28
            // 
            Ckb_L012E28.AutoSize = true;
            Ckb_L012E28.Location = new System.Drawing.Point(81, 102);
            Ckb_L012E28.Margin = new Padding(4);
            Ckb_L012E28.Name = "Ckb_L012E28";
            Ckb_L012E28.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E28.TabIndex = 214;
            Ckb_L012E28.Text = "1001";
            Ckb_L012E28.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E26
            // 
            Ckb_L012E26.AutoSize = true;
            Ckb_L012E26.Location = new System.Drawing.Point(589, 76);
            Ckb_L012E26.Margin = new Padding(4);
            Ckb_L012E26.Name = "Ckb_L012E26";
            Ckb_L012E26.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E26.TabIndex = 212;
            Ckb_L012E26.Text = "0222";
            Ckb_L012E26.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E24
            // 
            Ckb_L012E24.AutoSize = true;
            Ckb_L012E24.Location = new System.Drawing.Point(444, 76);
            Ckb_L012E24.Margin = new Padding(4);
            Ckb_L012E24.Name = "Ckb_L012E24";
            Ckb_L012E24.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E24.TabIndex = 210;
            Ckb_L012E24.Text = "0220";
            Ckb_L012E24.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E25
            // 
            Ckb_L012E25.AutoSize = true;
            Ckb_L012E25.Location = new System.Drawing.Point(516, 76);
            Ckb_L012E25.Margin = new Padding(4);
            Ckb_L012E25.Name = "Ckb_L012E25";
            Ckb_L012E25.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E25.TabIndex = 211;
            Ckb_L012E25.Text = "0221";
            Ckb_L012E25.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E22
            // 
            Ckb_L012E22.AutoSize = true;
            Ckb_L012E22.Location = new System.Drawing.Point(299, 76);
            Ckb_L012E22.Margin = new Padding(4);
            Ckb_L012E22.Name = "Ckb_L012E22";
            Ckb_L012E22.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E22.TabIndex = 208;
            Ckb_L012E22.Text = "0211";
            Ckb_L012E22.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E23
            // 
            Ckb_L012E23.AutoSize = true;
            Ckb_L012E23.Location = new System.Drawing.Point(371, 76);
            Ckb_L012E23.Margin = new Padding(4);
            Ckb_L012E23.Name = "Ckb_L012E23";
            Ckb_L012E23.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E23.TabIndex = 209;
            Ckb_L012E23.Text = "0212";
            Ckb_L012E23.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E20
            // 
            Ckb_L012E20.AutoSize = true;
            Ckb_L012E20.Location = new System.Drawing.Point(154, 76);
            Ckb_L012E20.Margin = new Padding(4);
            Ckb_L012E20.Name = "Ckb_L012E20";
            Ckb_L012E20.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E20.TabIndex = 206;
            Ckb_L012E20.Text = "0202";
            Ckb_L012E20.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E21
            // 
            Ckb_L012E21.AutoSize = true;
            Ckb_L012E21.Location = new System.Drawing.Point(226, 76);
            Ckb_L012E21.Margin = new Padding(4);
            Ckb_L012E21.Name = "Ckb_L012E21";
            Ckb_L012E21.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E21.TabIndex = 207;
            Ckb_L012E21.Text = "0210";
            Ckb_L012E21.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E18
            // 
            Ckb_L012E18.AutoSize = true;
            Ckb_L012E18.Location = new System.Drawing.Point(9, 76);
            Ckb_L012E18.Margin = new Padding(4);
            Ckb_L012E18.Name = "Ckb_L012E18";
            Ckb_L012E18.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E18.TabIndex = 204;
            Ckb_L012E18.Text = "0200";
            Ckb_L012E18.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E19
            // 
            Ckb_L012E19.AutoSize = true;
            Ckb_L012E19.Location = new System.Drawing.Point(81, 76);
            Ckb_L012E19.Margin = new Padding(4);
            Ckb_L012E19.Name = "Ckb_L012E19";
            Ckb_L012E19.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E19.TabIndex = 205;
            Ckb_L012E19.Text = "0201";
            Ckb_L012E19.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E17
            // 
            Ckb_L012E17.AutoSize = true;
            Ckb_L012E17.Location = new System.Drawing.Point(589, 50);
            Ckb_L012E17.Margin = new Padding(4);
            Ckb_L012E17.Name = "Ckb_L012E17";
            Ckb_L012E17.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E17.TabIndex = 203;
            Ckb_L012E17.Text = "0122";
            Ckb_L012E17.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E15
            // 
            Ckb_L012E15.AutoSize = true;
            Ckb_L012E15.Location = new System.Drawing.Point(444, 50);
            Ckb_L012E15.Margin = new Padding(4);
            Ckb_L012E15.Name = "Ckb_L012E15";
            Ckb_L012E15.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E15.TabIndex = 201;
            Ckb_L012E15.Text = "0120";
            Ckb_L012E15.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E16
            // 
            Ckb_L012E16.AutoSize = true;
            Ckb_L012E16.Location = new System.Drawing.Point(516, 50);
            Ckb_L012E16.Margin = new Padding(4);
            Ckb_L012E16.Name = "Ckb_L012E16";
            Ckb_L012E16.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E16.TabIndex = 202;
            Ckb_L012E16.Text = "0121";
            Ckb_L012E16.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E13
            // 
            Ckb_L012E13.AutoSize = true;
            Ckb_L012E13.Location = new System.Drawing.Point(299, 50);
            Ckb_L012E13.Margin = new Padding(4);
            Ckb_L012E13.Name = "Ckb_L012E13";
            Ckb_L012E13.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E13.TabIndex = 199;
            Ckb_L012E13.Text = "0111";
            Ckb_L012E13.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E14
            // 
            Ckb_L012E14.AutoSize = true;
            Ckb_L012E14.Location = new System.Drawing.Point(371, 50);
            Ckb_L012E14.Margin = new Padding(4);
            Ckb_L012E14.Name = "Ckb_L012E14";
            Ckb_L012E14.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E14.TabIndex = 200;
            Ckb_L012E14.Text = "0112";
            Ckb_L012E14.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E11
            // 
            Ckb_L012E11.AutoSize = true;
            Ckb_L012E11.Location = new System.Drawing.Point(154, 50);
            Ckb_L012E11.Margin = new Padding(4);
            Ckb_L012E11.Name = "Ckb_L012E11";
            Ckb_L012E11.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E11.TabIndex = 197;
            Ckb_L012E11.Text = "0102";
            Ckb_L012E11.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E12
            // 
            Ckb_L012E12.AutoSize = true;
            Ckb_L012E12.Location = new System.Drawing.Point(226, 50);
            Ckb_L012E12.Margin = new Padding(4);
            Ckb_L012E12.Name = "Ckb_L012E12";
            Ckb_L012E12.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E12.TabIndex = 198;
            Ckb_L012E12.Text = "0110";
            Ckb_L012E12.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E9
            // 
            Ckb_L012E9.AutoSize = true;
            Ckb_L012E9.Location = new System.Drawing.Point(9, 50);
            Ckb_L012E9.Margin = new Padding(4);
            Ckb_L012E9.Name = "Ckb_L012E9";
            Ckb_L012E9.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E9.TabIndex = 195;
            Ckb_L012E9.Text = "0100";
            Ckb_L012E9.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E10
            // 
            Ckb_L012E10.AutoSize = true;
            Ckb_L012E10.Location = new System.Drawing.Point(81, 50);
            Ckb_L012E10.Margin = new Padding(4);
            Ckb_L012E10.Name = "Ckb_L012E10";
            Ckb_L012E10.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E10.TabIndex = 196;
            Ckb_L012E10.Text = "0101";
            Ckb_L012E10.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E8
            // 
            Ckb_L012E8.AutoSize = true;
            Ckb_L012E8.Location = new System.Drawing.Point(589, 24);
            Ckb_L012E8.Margin = new Padding(4);
            Ckb_L012E8.Name = "Ckb_L012E8";
            Ckb_L012E8.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E8.TabIndex = 194;
            Ckb_L012E8.Text = "0022";
            Ckb_L012E8.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E6
            // 
            Ckb_L012E6.AutoSize = true;
            Ckb_L012E6.Location = new System.Drawing.Point(444, 24);
            Ckb_L012E6.Margin = new Padding(4);
            Ckb_L012E6.Name = "Ckb_L012E6";
            Ckb_L012E6.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E6.TabIndex = 192;
            Ckb_L012E6.Text = "0020";
            Ckb_L012E6.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E7
            // 
            Ckb_L012E7.AutoSize = true;
            Ckb_L012E7.Location = new System.Drawing.Point(516, 24);
            Ckb_L012E7.Margin = new Padding(4);
            Ckb_L012E7.Name = "Ckb_L012E7";
            Ckb_L012E7.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E7.TabIndex = 193;
            Ckb_L012E7.Text = "0021";
            Ckb_L012E7.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E4
            // 
            Ckb_L012E4.AutoSize = true;
            Ckb_L012E4.Location = new System.Drawing.Point(299, 24);
            Ckb_L012E4.Margin = new Padding(4);
            Ckb_L012E4.Name = "Ckb_L012E4";
            Ckb_L012E4.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E4.TabIndex = 190;
            Ckb_L012E4.Text = "0011";
            Ckb_L012E4.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E5
            // 
            Ckb_L012E5.AutoSize = true;
            Ckb_L012E5.Location = new System.Drawing.Point(371, 24);
            Ckb_L012E5.Margin = new Padding(4);
            Ckb_L012E5.Name = "Ckb_L012E5";
            Ckb_L012E5.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E5.TabIndex = 191;
            Ckb_L012E5.Text = "0012";
            Ckb_L012E5.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E2
            // 
            Ckb_L012E2.AutoSize = true;
            Ckb_L012E2.Location = new System.Drawing.Point(154, 24);
            Ckb_L012E2.Margin = new Padding(4);
            Ckb_L012E2.Name = "Ckb_L012E2";
            Ckb_L012E2.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E2.TabIndex = 188;
            Ckb_L012E2.Text = "0002";
            Ckb_L012E2.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E3
            // 
            Ckb_L012E3.AutoSize = true;
            Ckb_L012E3.Location = new System.Drawing.Point(226, 24);
            Ckb_L012E3.Margin = new Padding(4);
            Ckb_L012E3.Name = "Ckb_L012E3";
            Ckb_L012E3.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E3.TabIndex = 189;
            Ckb_L012E3.Text = "0010";
            Ckb_L012E3.UseVisualStyleBackColor = true;
            // 
            // Ckb_SelectL012
            // 
            Ckb_SelectL012.Appearance = Appearance.Button;
            Ckb_SelectL012.AutoCheck = false;
            Ckb_SelectL012.FlatAppearance.BorderSize = 0;
            Ckb_SelectL012.FlatStyle = FlatStyle.Flat;
            Ckb_SelectL012.Location = new System.Drawing.Point(599, 260);
            Ckb_SelectL012.Margin = new Padding(4);
            Ckb_SelectL012.Name = "Ckb_SelectL012";
            Ckb_SelectL012.Size = new System.Drawing.Size(31, 31);
            Ckb_SelectL012.TabIndex = 186;
            Ckb_SelectL012.Text = "全";
            Ckb_SelectL012.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Ckb_SelectL012.TextImageRelation = TextImageRelation.ImageBeforeText;
            Ckb_SelectL012.UseVisualStyleBackColor = true;
            Ckb_SelectL012.Click += new System.EventHandler(this.Ckb_SelectL012_Click);
            // 
            // Ckb_UnSelectL012
            // 
            Ckb_UnSelectL012.Appearance = Appearance.Button;
            Ckb_UnSelectL012.AutoCheck = false;
            Ckb_UnSelectL012.FlatAppearance.BorderSize = 0;
            Ckb_UnSelectL012.FlatStyle = FlatStyle.Flat;
            Ckb_UnSelectL012.Location = new System.Drawing.Point(631, 260);
            Ckb_UnSelectL012.Margin = new Padding(4);
            Ckb_UnSelectL012.Name = "Ckb_UnSelectL012";
            Ckb_UnSelectL012.Size = new System.Drawing.Size(31, 31);
            Ckb_UnSelectL012.TabIndex = 187;
            Ckb_UnSelectL012.Text = "清";
            Ckb_UnSelectL012.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Ckb_UnSelectL012.TextImageRelation = TextImageRelation.ImageBeforeText;
            Ckb_UnSelectL012.UseVisualStyleBackColor = true;
            Ckb_UnSelectL012.Click += new System.EventHandler(this.Ckb_UnSelectL012_Click);
            // 
            // Ckb_L012E0
            // 
            Ckb_L012E0.AutoSize = true;
            Ckb_L012E0.Location = new System.Drawing.Point(9, 24);
            Ckb_L012E0.Margin = new Padding(4);
            Ckb_L012E0.Name = "Ckb_L012E0";
            Ckb_L012E0.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E0.TabIndex = 130;
            Ckb_L012E0.Text = "0000";
            Ckb_L012E0.UseVisualStyleBackColor = true;
            // 
            // Ckb_L012E1
            // 
            Ckb_L012E1.AutoSize = true;
            Ckb_L012E1.Location = new System.Drawing.Point(81, 24);
            Ckb_L012E1.Margin = new Padding(4);
            Ckb_L012E1.Name = "Ckb_L012E1";
            Ckb_L012E1.Size = new System.Drawing.Size(67, 24);
            Ckb_L012E1.TabIndex = 131;
            Ckb_L012E1.Text = "0001";
            Ckb_L012E1.UseVisualStyleBackColor = true;
            // 
            // Pnl_DXJQZHExclude
            // 
            Pnl_DXJQZHExclude.BorderStyle = BorderStyle.FixedSingle;
            Pnl_DXJQZHExclude.Controls.Add(Grp_ZHExclude);
            Pnl_DXJQZHExclude.Controls.Add(Grp_JOExclude);
            Pnl_DXJQZHExclude.Controls.Add(Grp_DXExclude);
            Pnl_DXJQZHExclude.Dock = DockStyle.Top;
            Pnl_DXJQZHExclude.Location = new System.Drawing.Point(0, 0);
            Pnl_DXJQZHExclude.Margin = new Padding(4);
            Pnl_DXJQZHExclude.Name = "Pnl_DXJQZHExclude";
            Pnl_DXJQZHExclude.Size = new System.Drawing.Size(675, 268);
            Pnl_DXJQZHExclude.TabIndex = 168;
            // 
            // Grp_ZHExclude
            // 
            Grp_ZHExclude.Controls.Add(Ckb_SelectZHEX);
            Grp_ZHExclude.Controls.Add(Ckb_UnSelectZHEX);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX12);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX13);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX14);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX15);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX8);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX9);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX10);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX11);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX4);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX5);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX6);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX7);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX0);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX1);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX2);
            Grp_ZHExclude.Controls.Add(Ckb_ZHEX3);
            Grp_ZHExclude.Dock = DockStyle.Left;
            Grp_ZHExclude.Location = new System.Drawing.Point(450, 0);
            Grp_ZHExclude.Margin = new Padding(4);
            Grp_ZHExclude.Name = "Grp_ZHExclude";
            Grp_ZHExclude.Padding = new Padding(4);
            Grp_ZHExclude.Size = new System.Drawing.Size(225, 266);
            Grp_ZHExclude.TabIndex = 166;
            Grp_ZHExclude.TabStop = false;
            Grp_ZHExclude.Text = "质合排除";
            // 
            // Ckb_SelectZHEX
            // 
            Ckb_SelectZHEX.Appearance = Appearance.Button;
            Ckb_SelectZHEX.AutoCheck = false;
            Ckb_SelectZHEX.FlatAppearance.BorderSize = 0;
            Ckb_SelectZHEX.FlatStyle = FlatStyle.Flat;
            Ckb_SelectZHEX.Location = new System.Drawing.Point(149, 232);
            Ckb_SelectZHEX.Margin = new Padding(4);
            Ckb_SelectZHEX.Name = "Ckb_SelectZHEX";
            Ckb_SelectZHEX.Size = new System.Drawing.Size(31, 31);
            Ckb_SelectZHEX.TabIndex = 186;
            Ckb_SelectZHEX.Text = "全";
            Ckb_SelectZHEX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Ckb_SelectZHEX.TextImageRelation = TextImageRelation.ImageBeforeText;
            Ckb_SelectZHEX.UseVisualStyleBackColor = true;
            Ckb_SelectZHEX.Click += new System.EventHandler(this.Ckb_SelectZHEX_Click);
            // 
            // Ckb_UnSelectZHEX
            // 
            Ckb_UnSelectZHEX.Appearance = Appearance.Button;
            Ckb_UnSelectZHEX.AutoCheck = false;
            Ckb_UnSelectZHEX.FlatAppearance.BorderSize = 0;
            Ckb_UnSelectZHEX.FlatStyle = FlatStyle.Flat;
            Ckb_UnSelectZHEX.Location = new System.Drawing.Point(181, 232);
            Ckb_UnSelectZHEX.Margin = new Padding(4);
            Ckb_UnSelectZHEX.Name = "Ckb_UnSelectZHEX";
            Ckb_UnSelectZHEX.Size = new System.Drawing.Size(31, 31);
            Ckb_UnSelectZHEX.TabIndex = 187;
            Ckb_UnSelectZHEX.Text = "清";
            Ckb_UnSelectZHEX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Ckb_UnSelectZHEX.TextImageRelation = TextImageRelation.ImageBeforeText;
            Ckb_UnSelectZHEX.UseVisualStyleBackColor = true;
            Ckb_UnSelectZHEX.Click += new System.EventHandler(this.Ckb_UnSelectZHEX_Click);
            // 
            // Ckb_ZHEX12
            // 
            Ckb_ZHEX12.AutoSize = true;
            Ckb_ZHEX12.Location = new System.Drawing.Point(9, 181);
            Ckb_ZHEX12.Margin = new Padding(4);
            Ckb_ZHEX12.Name = "Ckb_ZHEX12";
            Ckb_ZHEX12.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX12.TabIndex = 144;
            Ckb_ZHEX12.Text = "合合质质";
            Ckb_ZHEX12.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX13
            // 
            Ckb_ZHEX13.AutoSize = true;
            Ckb_ZHEX13.Location = new System.Drawing.Point(120, 181);
            Ckb_ZHEX13.Margin = new Padding(4);
            Ckb_ZHEX13.Name = "Ckb_ZHEX13";
            Ckb_ZHEX13.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX13.TabIndex = 145;
            Ckb_ZHEX13.Text = "合合质合";
            Ckb_ZHEX13.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX14
            // 
            Ckb_ZHEX14.AutoSize = true;
            Ckb_ZHEX14.Location = new System.Drawing.Point(9, 208);
            Ckb_ZHEX14.Margin = new Padding(4);
            Ckb_ZHEX14.Name = "Ckb_ZHEX14";
            Ckb_ZHEX14.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX14.TabIndex = 146;
            Ckb_ZHEX14.Text = "合合合质";
            Ckb_ZHEX14.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX15
            // 
            Ckb_ZHEX15.AutoSize = true;
            Ckb_ZHEX15.Location = new System.Drawing.Point(120, 208);
            Ckb_ZHEX15.Margin = new Padding(4);
            Ckb_ZHEX15.Name = "Ckb_ZHEX15";
            Ckb_ZHEX15.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX15.TabIndex = 147;
            Ckb_ZHEX15.Text = "合合合合";
            Ckb_ZHEX15.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX8
            // 
            Ckb_ZHEX8.AutoSize = true;
            Ckb_ZHEX8.Location = new System.Drawing.Point(9, 129);
            Ckb_ZHEX8.Margin = new Padding(4);
            Ckb_ZHEX8.Name = "Ckb_ZHEX8";
            Ckb_ZHEX8.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX8.TabIndex = 140;
            Ckb_ZHEX8.Text = "合质质质";
            Ckb_ZHEX8.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX9
            // 
            Ckb_ZHEX9.AutoSize = true;
            Ckb_ZHEX9.Location = new System.Drawing.Point(120, 129);
            Ckb_ZHEX9.Margin = new Padding(4);
            Ckb_ZHEX9.Name = "Ckb_ZHEX9";
            Ckb_ZHEX9.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX9.TabIndex = 141;
            Ckb_ZHEX9.Text = "合质质合";
            Ckb_ZHEX9.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX10
            // 
            Ckb_ZHEX10.AutoSize = true;
            Ckb_ZHEX10.Location = new System.Drawing.Point(9, 155);
            Ckb_ZHEX10.Margin = new Padding(4);
            Ckb_ZHEX10.Name = "Ckb_ZHEX10";
            Ckb_ZHEX10.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX10.TabIndex = 142;
            Ckb_ZHEX10.Text = "合质合质";
            Ckb_ZHEX10.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX11
            // 
            Ckb_ZHEX11.AutoSize = true;
            Ckb_ZHEX11.Location = new System.Drawing.Point(120, 155);
            Ckb_ZHEX11.Margin = new Padding(4);
            Ckb_ZHEX11.Name = "Ckb_ZHEX11";
            Ckb_ZHEX11.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX11.TabIndex = 143;
            Ckb_ZHEX11.Text = "合质合合";
            Ckb_ZHEX11.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX4
            // 
            Ckb_ZHEX4.AutoSize = true;
            Ckb_ZHEX4.Location = new System.Drawing.Point(9, 76);
            Ckb_ZHEX4.Margin = new Padding(4);
            Ckb_ZHEX4.Name = "Ckb_ZHEX4";
            Ckb_ZHEX4.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX4.TabIndex = 136;
            Ckb_ZHEX4.Text = "质合质质";
            Ckb_ZHEX4.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX5
            // 
            Ckb_ZHEX5.AutoSize = true;
            Ckb_ZHEX5.Location = new System.Drawing.Point(120, 76);
            Ckb_ZHEX5.Margin = new Padding(4);
            Ckb_ZHEX5.Name = "Ckb_ZHEX5";
            Ckb_ZHEX5.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX5.TabIndex = 137;
            Ckb_ZHEX5.Text = "质合质合";
            Ckb_ZHEX5.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX6
            // 
            Ckb_ZHEX6.AutoSize = true;
            Ckb_ZHEX6.Location = new System.Drawing.Point(9, 102);
            Ckb_ZHEX6.Margin = new Padding(4);
            Ckb_ZHEX6.Name = "Ckb_ZHEX6";
            Ckb_ZHEX6.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX6.TabIndex = 138;
            Ckb_ZHEX6.Text = "质合合质";
            Ckb_ZHEX6.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX7
            // 
            Ckb_ZHEX7.AutoSize = true;
            Ckb_ZHEX7.Location = new System.Drawing.Point(120, 102);
            Ckb_ZHEX7.Margin = new Padding(4);
            Ckb_ZHEX7.Name = "Ckb_ZHEX7";
            Ckb_ZHEX7.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX7.TabIndex = 139;
            Ckb_ZHEX7.Text = "质合合合";
            Ckb_ZHEX7.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX0
            // 
            Ckb_ZHEX0.AutoSize = true;
            Ckb_ZHEX0.Location = new System.Drawing.Point(9, 24);
            Ckb_ZHEX0.Margin = new Padding(4);
            Ckb_ZHEX0.Name = "Ckb_ZHEX0";
            Ckb_ZHEX0.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX0.TabIndex = 130;
            Ckb_ZHEX0.Text = "质质质质";
            Ckb_ZHEX0.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX1
            // 
            Ckb_ZHEX1.AutoSize = true;
            Ckb_ZHEX1.Location = new System.Drawing.Point(120, 24);
            Ckb_ZHEX1.Margin = new Padding(4);
            Ckb_ZHEX1.Name = "Ckb_ZHEX1";
            Ckb_ZHEX1.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX1.TabIndex = 131;
            Ckb_ZHEX1.Text = "质质质合";
            Ckb_ZHEX1.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX2
            // 
            Ckb_ZHEX2.AutoSize = true;
            Ckb_ZHEX2.Location = new System.Drawing.Point(9, 50);
            Ckb_ZHEX2.Margin = new Padding(4);
            Ckb_ZHEX2.Name = "Ckb_ZHEX2";
            Ckb_ZHEX2.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX2.TabIndex = 134;
            Ckb_ZHEX2.Text = "质质合质";
            Ckb_ZHEX2.UseVisualStyleBackColor = true;
            // 
            // Ckb_ZHEX3
            // 
            Ckb_ZHEX3.AutoSize = true;
            Ckb_ZHEX3.Location = new System.Drawing.Point(120, 50);
            Ckb_ZHEX3.Margin = new Padding(4);
            Ckb_ZHEX3.Name = "Ckb_ZHEX3";
            Ckb_ZHEX3.Size = new System.Drawing.Size(91, 24);
            Ckb_ZHEX3.TabIndex = 135;
            Ckb_ZHEX3.Text = "质质合合";
            Ckb_ZHEX3.UseVisualStyleBackColor = true;
            // 
            // Grp_JOExclude
            // 
            Grp_JOExclude.Controls.Add(Ckb_SelectJOEX);
            Grp_JOExclude.Controls.Add(Ckb_UnSelectJOEX);
            Grp_JOExclude.Controls.Add(Ckb_JOEX12);
            Grp_JOExclude.Controls.Add(Ckb_JOEX13);
            Grp_JOExclude.Controls.Add(Ckb_JOEX14);
            Grp_JOExclude.Controls.Add(Ckb_JOEX15);
            Grp_JOExclude.Controls.Add(Ckb_JOEX8);
            Grp_JOExclude.Controls.Add(Ckb_JOEX9);
            Grp_JOExclude.Controls.Add(Ckb_JOEX10);
            Grp_JOExclude.Controls.Add(Ckb_JOEX11);
            Grp_JOExclude.Controls.Add(Ckb_JOEX4);
            Grp_JOExclude.Controls.Add(Ckb_JOEX5);
            Grp_JOExclude.Controls.Add(Ckb_JOEX6);
            Grp_JOExclude.Controls.Add(Ckb_JOEX7);
            Grp_JOExclude.Controls.Add(Ckb_JOEX0);
            Grp_JOExclude.Controls.Add(Ckb_JOEX1);
            Grp_JOExclude.Controls.Add(Ckb_JOEX2);
            Grp_JOExclude.Controls.Add(Ckb_JOEX3);
            Grp_JOExclude.Dock = DockStyle.Left;
            Grp_JOExclude.Location = new System.Drawing.Point(225, 0);
            Grp_JOExclude.Margin = new Padding(4);
            Grp_JOExclude.Name = "Grp_JOExclude";
            Grp_JOExclude.Padding = new Padding(4);
            Grp_JOExclude.Size = new System.Drawing.Size(225, 266);
            Grp_JOExclude.TabIndex = 165;
            Grp_JOExclude.TabStop = false;
            Grp_JOExclude.Text = "奇偶排除";
            // 
            // Ckb_SelectJOEX
            // 
            Ckb_SelectJOEX.Appearance = Appearance.Button;
            Ckb_SelectJOEX.AutoCheck = false;
            Ckb_SelectJOEX.FlatAppearance.BorderSize = 0;
            Ckb_SelectJOEX.FlatStyle = FlatStyle.Flat;
            Ckb_SelectJOEX.Location = new System.Drawing.Point(149, 232);
            Ckb_SelectJOEX.Margin = new Padding(4);
            Ckb_SelectJOEX.Name = "Ckb_SelectJOEX";
            Ckb_SelectJOEX.Size = new System.Drawing.Size(31, 31);
            Ckb_SelectJOEX.TabIndex = 186;
            Ckb_SelectJOEX.Text = "全";
            Ckb_SelectJOEX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Ckb_SelectJOEX.TextImageRelation = TextImageRelation.ImageBeforeText;
            Ckb_SelectJOEX.UseVisualStyleBackColor = true;
            Ckb_SelectJOEX.Click += new System.EventHandler(this.Ckb_SelectJOEX_Click);
            // 
            // Ckb_UnSelectJOEX
            // 
            Ckb_UnSelectJOEX.Appearance = Appearance.Button;
            Ckb_UnSelectJOEX.AutoCheck = false;
            Ckb_UnSelectJOEX.FlatAppearance.BorderSize = 0;
            Ckb_UnSelectJOEX.FlatStyle = FlatStyle.Flat;
            Ckb_UnSelectJOEX.Location = new System.Drawing.Point(181, 232);
            Ckb_UnSelectJOEX.Margin = new Padding(4);
            Ckb_UnSelectJOEX.Name = "Ckb_UnSelectJOEX";
            Ckb_UnSelectJOEX.Size = new System.Drawing.Size(31, 31);
            Ckb_UnSelectJOEX.TabIndex = 187;
            Ckb_UnSelectJOEX.Text = "清";
            Ckb_UnSelectJOEX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Ckb_UnSelectJOEX.TextImageRelation = TextImageRelation.ImageBeforeText;
            Ckb_UnSelectJOEX.UseVisualStyleBackColor = true;
            Ckb_UnSelectJOEX.Click += new System.EventHandler(this.Ckb_UnSelectJOEX_Click);
            // 
            // Ckb_JOEX12
            // 
            Ckb_JOEX12.AutoSize = true;
            Ckb_JOEX12.Location = new System.Drawing.Point(9, 181);
            Ckb_JOEX12.Margin = new Padding(4);
            Ckb_JOEX12.Name = "Ckb_JOEX12";
            Ckb_JOEX12.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX12.TabIndex = 144;
            Ckb_JOEX12.Text = "偶偶奇奇";
            Ckb_JOEX12.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX13
            // 
            Ckb_JOEX13.AutoSize = true;
            Ckb_JOEX13.Location = new System.Drawing.Point(120, 181);
            Ckb_JOEX13.Margin = new Padding(4);
            Ckb_JOEX13.Name = "Ckb_JOEX13";
            Ckb_JOEX13.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX13.TabIndex = 145;
            Ckb_JOEX13.Text = "偶偶奇偶";
            Ckb_JOEX13.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX14
            // 
            Ckb_JOEX14.AutoSize = true;
            Ckb_JOEX14.Location = new System.Drawing.Point(9, 208);
            Ckb_JOEX14.Margin = new Padding(4);
            Ckb_JOEX14.Name = "Ckb_JOEX14";
            Ckb_JOEX14.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX14.TabIndex = 146;
            Ckb_JOEX14.Text = "偶偶偶奇";
            Ckb_JOEX14.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX15
            // 
            Ckb_JOEX15.AutoSize = true;
            Ckb_JOEX15.Location = new System.Drawing.Point(120, 208);
            Ckb_JOEX15.Margin = new Padding(4);
            Ckb_JOEX15.Name = "Ckb_JOEX15";
            Ckb_JOEX15.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX15.TabIndex = 147;
            Ckb_JOEX15.Text = "偶偶偶偶";
            Ckb_JOEX15.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX8
            // 
            Ckb_JOEX8.AutoSize = true;
            Ckb_JOEX8.Location = new System.Drawing.Point(9, 129);
            Ckb_JOEX8.Margin = new Padding(4);
            Ckb_JOEX8.Name = "Ckb_JOEX8";
            Ckb_JOEX8.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX8.TabIndex = 140;
            Ckb_JOEX8.Text = "偶奇奇奇";
            Ckb_JOEX8.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX9
            // 
            Ckb_JOEX9.AutoSize = true;
            Ckb_JOEX9.Location = new System.Drawing.Point(120, 129);
            Ckb_JOEX9.Margin = new Padding(4);
            Ckb_JOEX9.Name = "Ckb_JOEX9";
            Ckb_JOEX9.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX9.TabIndex = 141;
            Ckb_JOEX9.Text = "偶奇奇偶";
            Ckb_JOEX9.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX10
            // 
            Ckb_JOEX10.AutoSize = true;
            Ckb_JOEX10.Location = new System.Drawing.Point(9, 155);
            Ckb_JOEX10.Margin = new Padding(4);
            Ckb_JOEX10.Name = "Ckb_JOEX10";
            Ckb_JOEX10.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX10.TabIndex = 142;
            Ckb_JOEX10.Text = "偶奇偶奇";
            Ckb_JOEX10.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX11
            // 
            Ckb_JOEX11.AutoSize = true;
            Ckb_JOEX11.Location = new System.Drawing.Point(120, 155);
            Ckb_JOEX11.Margin = new Padding(4);
            Ckb_JOEX11.Name = "Ckb_JOEX11";
            Ckb_JOEX11.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX11.TabIndex = 143;
            Ckb_JOEX11.Text = "偶奇偶偶";
            Ckb_JOEX11.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX4
            // 
            Ckb_JOEX4.AutoSize = true;
            Ckb_JOEX4.Location = new System.Drawing.Point(9, 76);
            Ckb_JOEX4.Margin = new Padding(4);
            Ckb_JOEX4.Name = "Ckb_JOEX4";
            Ckb_JOEX4.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX4.TabIndex = 136;
            Ckb_JOEX4.Text = "奇偶奇奇";
            Ckb_JOEX4.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX5
            // 
            Ckb_JOEX5.AutoSize = true;
            Ckb_JOEX5.Location = new System.Drawing.Point(120, 76);
            Ckb_JOEX5.Margin = new Padding(4);
            Ckb_JOEX5.Name = "Ckb_JOEX5";
            Ckb_JOEX5.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX5.TabIndex = 137;
            Ckb_JOEX5.Text = "奇偶奇偶";
            Ckb_JOEX5.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX6
            // 
            Ckb_JOEX6.AutoSize = true;
            Ckb_JOEX6.Location = new System.Drawing.Point(9, 102);
            Ckb_JOEX6.Margin = new Padding(4);
            Ckb_JOEX6.Name = "Ckb_JOEX6";
            Ckb_JOEX6.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX6.TabIndex = 138;
            Ckb_JOEX6.Text = "奇偶偶奇";
            Ckb_JOEX6.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX7
            // 
            Ckb_JOEX7.AutoSize = true;
            Ckb_JOEX7.Location = new System.Drawing.Point(120, 102);
            Ckb_JOEX7.Margin = new Padding(4);
            Ckb_JOEX7.Name = "Ckb_JOEX7";
            Ckb_JOEX7.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX7.TabIndex = 139;
            Ckb_JOEX7.Text = "奇偶偶偶";
            Ckb_JOEX7.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX0
            // 
            Ckb_JOEX0.AutoSize = true;
            Ckb_JOEX0.Location = new System.Drawing.Point(9, 24);
            Ckb_JOEX0.Margin = new Padding(4);
            Ckb_JOEX0.Name = "Ckb_JOEX0";
            Ckb_JOEX0.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX0.TabIndex = 130;
            Ckb_JOEX0.Text = "奇奇奇奇";
            Ckb_JOEX0.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX1
            // 
            Ckb_JOEX1.AutoSize = true;
            Ckb_JOEX1.Location = new System.Drawing.Point(120, 24);
            Ckb_JOEX1.Margin = new Padding(4);
            Ckb_JOEX1.Name = "Ckb_JOEX1";
            Ckb_JOEX1.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX1.TabIndex = 131;
            Ckb_JOEX1.Text = "奇奇奇偶";
            Ckb_JOEX1.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX2
            // 
            Ckb_JOEX2.AutoSize = true;
            Ckb_JOEX2.Location = new System.Drawing.Point(9, 50);
            Ckb_JOEX2.Margin = new Padding(4);
            Ckb_JOEX2.Name = "Ckb_JOEX2";
            Ckb_JOEX2.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX2.TabIndex = 134;
            Ckb_JOEX2.Text = "奇奇偶奇";
            Ckb_JOEX2.UseVisualStyleBackColor = true;
            // 
            // Ckb_JOEX3
            // 
            Ckb_JOEX3.AutoSize = true;
            Ckb_JOEX3.Location = new System.Drawing.Point(120, 50);
            Ckb_JOEX3.Margin = new Padding(4);
            Ckb_JOEX3.Name = "Ckb_JOEX3";
            Ckb_JOEX3.Size = new System.Drawing.Size(91, 24);
            Ckb_JOEX3.TabIndex = 135;
            Ckb_JOEX3.Text = "奇奇偶偶";
            Ckb_JOEX3.UseVisualStyleBackColor = true;
            // 
            // Grp_DXExclude
            // 
            Grp_DXExclude.Controls.Add(Ckb_SelectDXEX);
            Grp_DXExclude.Controls.Add(Ckb_UnSelectDXEX);
            Grp_DXExclude.Controls.Add(Ckb_DXEX12);
            Grp_DXExclude.Controls.Add(Ckb_DXEX13);
            Grp_DXExclude.Controls.Add(Ckb_DXEX14);
            Grp_DXExclude.Controls.Add(Ckb_DXEX15);
            Grp_DXExclude.Controls.Add(Ckb_DXEX8);
            Grp_DXExclude.Controls.Add(Ckb_DXEX9);
            Grp_DXExclude.Controls.Add(Ckb_DXEX10);
            Grp_DXExclude.Controls.Add(Ckb_DXEX11);
            Grp_DXExclude.Controls.Add(Ckb_DXEX4);
            Grp_DXExclude.Controls.Add(Ckb_DXEX5);
            Grp_DXExclude.Controls.Add(Ckb_DXEX6);
            Grp_DXExclude.Controls.Add(Ckb_DXEX7);
            Grp_DXExclude.Controls.Add(Ckb_DXEX0);
            Grp_DXExclude.Controls.Add(Ckb_DXEX1);
            Grp_DXExclude.Controls.Add(Ckb_DXEX2);
            Grp_DXExclude.Controls.Add(Ckb_DXEX3);
            Grp_DXExclude.Dock = DockStyle.Left;
            Grp_DXExclude.Location = new System.Drawing.Point(0, 0);
            Grp_DXExclude.Margin = new Padding(4);
            Grp_DXExclude.Name = "Grp_DXExclude";
            Grp_DXExclude.Padding = new Padding(4);
            Grp_DXExclude.Size = new System.Drawing.Size(225, 266);
            Grp_DXExclude.TabIndex = 164;
            Grp_DXExclude.TabStop = false;
            Grp_DXExclude.Text = "大小排除";
            // 
            // Ckb_SelectDXEX
            // 
            Ckb_SelectDXEX.Appearance = Appearance.Button;
            Ckb_SelectDXEX.AutoCheck = false;
            Ckb_SelectDXEX.FlatAppearance.BorderSize = 0;
            Ckb_SelectDXEX.FlatStyle = FlatStyle.Flat;
            Ckb_SelectDXEX.Location = new System.Drawing.Point(149, 232);
            Ckb_SelectDXEX.Margin = new Padding(4);
            Ckb_SelectDXEX.Name = "Ckb_SelectDXEX";
            Ckb_SelectDXEX.Size = new System.Drawing.Size(31, 31);
            Ckb_SelectDXEX.TabIndex = 186;
            Ckb_SelectDXEX.Text = "全";
            Ckb_SelectDXEX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Ckb_SelectDXEX.TextImageRelation = TextImageRelation.ImageBeforeText;
            Ckb_SelectDXEX.UseVisualStyleBackColor = true;
            Ckb_SelectDXEX.Click += new System.EventHandler(this.Ckb_SelectDXEX_Click);
            // 
            // Ckb_UnSelectDXEX
            // 
            Ckb_UnSelectDXEX.Appearance = Appearance.Button;
            Ckb_UnSelectDXEX.AutoCheck = false;
            Ckb_UnSelectDXEX.FlatAppearance.BorderSize = 0;
            Ckb_UnSelectDXEX.FlatStyle = FlatStyle.Flat;
            Ckb_UnSelectDXEX.Location = new System.Drawing.Point(181, 232);
            Ckb_UnSelectDXEX.Margin = new Padding(4);
            Ckb_UnSelectDXEX.Name = "Ckb_UnSelectDXEX";
            Ckb_UnSelectDXEX.Size = new System.Drawing.Size(31, 31);
            Ckb_UnSelectDXEX.TabIndex = 187;
            Ckb_UnSelectDXEX.Text = "清";
            Ckb_UnSelectDXEX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Ckb_UnSelectDXEX.TextImageRelation = TextImageRelation.ImageBeforeText;
            Ckb_UnSelectDXEX.UseVisualStyleBackColor = true;
            Ckb_UnSelectDXEX.Click += new System.EventHandler(this.Ckb_UnSelectDXEX_Click);
            // 
            // Ckb_DXEX12
            // 
            Ckb_DXEX12.AutoSize = true;
            Ckb_DXEX12.Location = new System.Drawing.Point(9, 181);
            Ckb_DXEX12.Margin = new Padding(4);
            Ckb_DXEX12.Name = "Ckb_DXEX12";
            Ckb_DXEX12.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX12.TabIndex = 144;
            Ckb_DXEX12.Text = "小小大大";
            Ckb_DXEX12.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX13
            // 
            Ckb_DXEX13.AutoSize = true;
            Ckb_DXEX13.Location = new System.Drawing.Point(120, 181);
            Ckb_DXEX13.Margin = new Padding(4);
            Ckb_DXEX13.Name = "Ckb_DXEX13";
            Ckb_DXEX13.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX13.TabIndex = 145;
            Ckb_DXEX13.Text = "小小大小";
            Ckb_DXEX13.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX14
            // 
            Ckb_DXEX14.AutoSize = true;
            Ckb_DXEX14.Location = new System.Drawing.Point(9, 208);
            Ckb_DXEX14.Margin = new Padding(4);
            Ckb_DXEX14.Name = "Ckb_DXEX14";
            Ckb_DXEX14.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX14.TabIndex = 146;
            Ckb_DXEX14.Text = "小小小大";
            Ckb_DXEX14.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX15
            // 
            Ckb_DXEX15.AutoSize = true;
            Ckb_DXEX15.Location = new System.Drawing.Point(120, 208);
            Ckb_DXEX15.Margin = new Padding(4);
            Ckb_DXEX15.Name = "Ckb_DXEX15";
            Ckb_DXEX15.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX15.TabIndex = 147;
            Ckb_DXEX15.Text = "小小小小";
            Ckb_DXEX15.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX8
            // 
            Ckb_DXEX8.AutoSize = true;
            Ckb_DXEX8.Location = new System.Drawing.Point(9, 129);
            Ckb_DXEX8.Margin = new Padding(4);
            Ckb_DXEX8.Name = "Ckb_DXEX8";
            Ckb_DXEX8.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX8.TabIndex = 140;
            Ckb_DXEX8.Text = "小大大大";
            Ckb_DXEX8.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX9
            // 
            Ckb_DXEX9.AutoSize = true;
            Ckb_DXEX9.Location = new System.Drawing.Point(120, 129);
            Ckb_DXEX9.Margin = new Padding(4);
            Ckb_DXEX9.Name = "Ckb_DXEX9";
            Ckb_DXEX9.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX9.TabIndex = 141;
            Ckb_DXEX9.Text = "小大大小";
            Ckb_DXEX9.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX10
            // 
            Ckb_DXEX10.AutoSize = true;
            Ckb_DXEX10.Location = new System.Drawing.Point(9, 155);
            Ckb_DXEX10.Margin = new Padding(4);
            Ckb_DXEX10.Name = "Ckb_DXEX10";
            Ckb_DXEX10.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX10.TabIndex = 142;
            Ckb_DXEX10.Text = "小大小大";
            Ckb_DXEX10.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX11
            // 
            Ckb_DXEX11.AutoSize = true;
            Ckb_DXEX11.Location = new System.Drawing.Point(120, 155);
            Ckb_DXEX11.Margin = new Padding(4);
            Ckb_DXEX11.Name = "Ckb_DXEX11";
            Ckb_DXEX11.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX11.TabIndex = 143;
            Ckb_DXEX11.Text = "小大小小";
            Ckb_DXEX11.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX4
            // 
            Ckb_DXEX4.AutoSize = true;
            Ckb_DXEX4.Location = new System.Drawing.Point(9, 76);
            Ckb_DXEX4.Margin = new Padding(4);
            Ckb_DXEX4.Name = "Ckb_DXEX4";
            Ckb_DXEX4.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX4.TabIndex = 136;
            Ckb_DXEX4.Text = "大小大大";
            Ckb_DXEX4.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX5
            // 
            Ckb_DXEX5.AutoSize = true;
            Ckb_DXEX5.Location = new System.Drawing.Point(120, 76);
            Ckb_DXEX5.Margin = new Padding(4);
            Ckb_DXEX5.Name = "Ckb_DXEX5";
            Ckb_DXEX5.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX5.TabIndex = 137;
            Ckb_DXEX5.Text = "大小大小";
            Ckb_DXEX5.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX6
            // 
            Ckb_DXEX6.AutoSize = true;
            Ckb_DXEX6.Location = new System.Drawing.Point(9, 102);
            Ckb_DXEX6.Margin = new Padding(4);
            Ckb_DXEX6.Name = "Ckb_DXEX6";
            Ckb_DXEX6.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX6.TabIndex = 138;
            Ckb_DXEX6.Text = "大小小大";
            Ckb_DXEX6.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX7
            // 
            Ckb_DXEX7.AutoSize = true;
            Ckb_DXEX7.Location = new System.Drawing.Point(120, 102);
            Ckb_DXEX7.Margin = new Padding(4);
            Ckb_DXEX7.Name = "Ckb_DXEX7";
            Ckb_DXEX7.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX7.TabIndex = 139;
            Ckb_DXEX7.Text = "大小小小";
            Ckb_DXEX7.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX0
            // 
            Ckb_DXEX0.AutoSize = true;
            Ckb_DXEX0.Location = new System.Drawing.Point(9, 24);
            Ckb_DXEX0.Margin = new Padding(4);
            Ckb_DXEX0.Name = "Ckb_DXEX0";
            Ckb_DXEX0.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX0.TabIndex = 130;
            Ckb_DXEX0.Text = "大大大大";
            Ckb_DXEX0.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX1
            // 
            Ckb_DXEX1.AutoSize = true;
            Ckb_DXEX1.Location = new System.Drawing.Point(120, 24);
            Ckb_DXEX1.Margin = new Padding(4);
            Ckb_DXEX1.Name = "Ckb_DXEX1";
            Ckb_DXEX1.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX1.TabIndex = 131;
            Ckb_DXEX1.Text = "大大大小";
            Ckb_DXEX1.UseVisualStyleBackColor = true;
            // 
            // Ckb_DXEX2
            // 
            Ckb_DXEX2.AutoSize = true;
            Ckb_DXEX2.Location = new System.Drawing.Point(9, 50);
            Ckb_DXEX2.Margin = new Padding(4);
            Ckb_DXEX2.Name = "Ckb_DXEX2";
            Ckb_DXEX2.Size = new System.Drawing.Size(91, 24);
            Ckb_DXEX2.TabIndex = 134;
            Ckb_DXEX2.Text = "大大小大";
        }
    }
}
