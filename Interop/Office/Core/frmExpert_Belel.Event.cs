/*
 * Handles the input and output events of a bevel gear design form. Each TextChanged handler parses
 * its box, checks a range and writes the matching field. On a parse or range failure it alerts and
 * rewrites the box from the s-prefixed value. Comparing against that value lets a box rewritten by
 * code re-enter its handler without recalculating. RefreshDimensions, RefreshInputs and
 * RefreshForces copy the s-prefixed results back into the boxes, and tabTolerances_Click does the
 * same for the tolerance strings. InputExcel builds a 17-row parameter table for one gear, stores
 * it as custom properties of the active SolidWorks document, and inserts it as a temporary Excel
 * sheet together with the text report from gOutputText.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop;
using Md.Plugin;


namespace Interop.Office.Core
{
    partial class frmExpert_Belel : System.Windows.Forms.Form
    {
        //设计
        void cmbFillet_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ppn = Convert.ToDouble(cmbFillet.Text);
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
                cmbFillet.Text = Convert.ToString(sppn);
            }
        }

      
        void txtB1_2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The typed width is compared with sb1, so text rewritten by code with an equal
                // value does nothing.
                if (Convert.ToDouble(txtB1_2.Text) != sb1)
                {
                    // Face width is capped at ten times sMt, and only a value strictly above the
                    // cap is refused. With sMt = 3, 30 passes, while 30.5 is rejected with an
                    // alert and the box is reset to sb1.
                    if (Convert.ToDouble(txtB1_2.Text) > 10*sMt)
                    {
                        StringOperate.Alert("齿宽过大");
                        txtB1_2.Text = Convert.ToString(Math.Round(sb1, 3));
                        return;
                    }
                    b1 = Convert.ToDouble(txtB1_2.Text);
                    // After b1 is set, the width ratio is derived as sb1 / srm1; for example, sb1
                    // = 30 and srm1 = 100 give 0.3.
                    ooor1 = sb1 / srm1;
                    txtfd1_2.Text = Convert.ToString(Math.Round(sooor1, 3));
                  
                }
                // With these three check boxes all set, cmbB is forced to 35 on every width edit
                // that gets this far, even when the width itself is unchanged.
                if (T_HuChi.Checked && CG_ddx.Checked && CX_GLS.Checked)
                {
                    cmbB.Text = "35";
                }
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
                txtB1_2.Text = Convert.ToString(Math.Round(sb1, 3));
            }
        }


     
        void txtfd1_2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A ratio of zero is refused and the box is reset before any field is written.
                if (Convert.ToDouble(txtfd1_2.Text) == 0)
                {
                    StringOperate.Alert("齿宽系数不能为0");
                    txtfd1_2.Text = Convert.ToString(Math.Round(sooor1, 3));
                    return;
                }
                // The ratio text is compared against the stored ratio as this box shows it, so
                // the ratio written by txtB1_2_TextChanged does not recalculate the width. Writing
                // txtB1_2 below raises txtB1_2_TextChanged, which recalculates the ratio and
                // writes this box again; that ratio then matches and stops here.
                if (Convert.ToDouble(txtfd1_2.Text) != Math.Round(sooor1, 3))
                {
                    ooor1 = Convert.ToDouble(txtfd1_2.Text);
                    // The width is derived from the ratio just stored, as sooor1 × srm1; for
                    // example, 0.3 × 100 = 30.
                    b1 = sooor1*srm1;
                    txtB1_2.Text = Convert.ToString(Math.Round(sb1,3));
                    // The cap is tested on the typed ratio times srm1. Past 10 × sMt the width is
                    // clamped and the ratio is recomputed from it. With sMt = 4, srm1 = 100 and
                    // 0.5 typed, 50 > 40, so b1 = 40 and the ratio becomes 0.4.
                    if (Convert.ToDouble(txtfd1_2.Text)*srm1 > 10*sMt)
                    {
                        b1 = 10*sMt;
                        txtB1_2.Text = Convert.ToString(Math.Round(sb1, 3));
                         ooor1 = sb1/srm1;
                        txtfd1_2.Text = Convert.ToString(Math.Round(sooor1, 3));
                    }
                   
                 
                }
                if (T_HuChi.Checked && CG_ddx.Checked && CX_GLS.Checked)
                {
                    cmbB.Text = "35";
                }
            }
            catch (Exception ex)
            {
                // Non-numeric text comes here, and the box is reset to the stored ratio rounded to
                // 3 places, the same form the comparison above expects.
                StringOperate.Alert(ex.Message);
                txtfd1_2.Text = Convert.ToString(Math.Round(sooor1, 3));
            }

        }

       
        void btnRatioHelp_Click(object sender, EventArgs e)
        {
            StringOperate.Alert("齿宽系数一般取0.25～0.33。", "齿宽系数", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


     
        void txtX1_TextChanged(object sender, EventArgs e)
        {
            // Parse failures are caught without an alert or reset, so a half-typed value such as
            // "-" stays in the box until later typing makes it parse.
            try
            {
                // The shift coefficient is limited by absolute value, so -0.7 is refused as well
                // as 0.7, and the box goes back to sx1n.
                if (Math.Abs(Convert.ToDouble(txtX1.Text)) > 0.62)
                {
                    StringOperate.Alert("变位系数不应大于0.62");
                    txtX1.Text = sx1n.ToString();
                    return;
                }
                // When the value changes, x1n is stored and the total xn is taken as sx1n + sx2n;
                // for example, 0.3 + (-0.3) = 0. txtX then shows that sum.
                if (sx1n != Convert.ToDouble(txtX1.Text))
                {
                    x1n = Convert.ToDouble(txtX1.Text);
                    xn = sx1n + sx2n;
                    txtX.Text = sxn.ToString();
                }
            }
            catch { }
        }

        
        void txtX2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors txtX1_TextChanged for the second gear, with the same 0.62 bound on the
                // absolute value, the same total and the same silent catch.
                if (Math.Abs(Convert.ToDouble(txtX2.Text)) > 0.62)
                {
                    StringOperate.Alert("变位系数不应大于0.62");
                    txtX2.Text = sx2n.ToString();
                    return;
                }
                if (sx2n != Convert.ToDouble(txtX2.Text))
                {
                    x2n = Convert.ToDouble(txtX2.Text);
                    xn = sx1n + sx2n;
                    txtX.Text = sxn.ToString();
                }
            }
            catch { }
        }
        #region P,N,E参数框
        void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // P1 is stored only when the text differs from sP1. RefreshForces then rewrites
                // every force box from the s-prefixed values.
                if (Convert.ToDouble(txtP1.Text) != sP1)
                {
                    P1 = Convert.ToDouble(txtP1.Text);
                    // RefreshForces writes txtP1 again from sP1. That re-enters this handler, but the
                    // value now matches, so the inner branch is skipped.
                    RefreshForces();
                }
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
                txtP1.Text = Convert.ToString(sP1);
            }
        }
        void txtE_TextChanged(object sender, EventArgs e)
        {
            try
            {
              
                // Same pattern as txtP1_TextChanged, but the text is parsed with Convert.ToSingle,
                // so the stored value passes through single precision.
                if (Convert.ToDouble(txtE.Text) != sE)
                {
                    E = Convert.ToSingle(txtE.Text);
                    RefreshForces();
                }
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
                txtE.Text = Convert.ToString(sE);
            }
        }

        void txtN1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                
                // Same pattern for the speed N1; a failure shows the error and restores sN1.
                if (Convert.ToDouble(txtN1.Text) != sN1)
                {
                    N1 = Convert.ToDouble(txtN1.Text);
                    RefreshForces();
                }
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
                txtN1.Text = Convert.ToString(sN1);
            }
        }
        #endregion

        #region 精度

        void tabTolerances_Click(object sender, EventArgs e)
        {
            // Copies the three grades and all tolerance strings into their boxes. The grade
            // handlers call this with null sender and args to refresh after a grade change, so it
            // must not use either argument.
            cmbGear1T1.Text = steam1.ToString();
            cmbGear1T2.Text = steam2.ToString();
            cmbGear1T3.Text = steam3.ToString();
            txtJ_Ts.Text = JTs1;
            txtJ_F1i1.Text = JFi1;
            txtJ_F1i2.Text = JFi2;
            txtJ_F2iE1.Text = JF2iE1;
            txtJ_F2iE2.Text = JF2iE2;
            txtJ_2f2iE1.Text = Jf2iE1;
            txtJ_2f2iE2.Text = Jf2iE2;
            txtJ_Fp1.Text = JFp1;
            txtJ_Fp2.Text = JFp2;
            txtJ_Fr1.Text = JFr1;
            txtJ_Fr2.Text = JFr2;
            txtJ_fzk1.Text = Jfzk1;
            txtJ_fzk2.Text = Jfzk2;
            txtJ_fzkc.Text = Jfzk1;
            txtJ_fpt1.Text = Jfpt1;
            txtJ_fpt2.Text = Jfpt2;
            txtJ_fc1.Text = Jfc1;
            txtJ_fc2.Text = Jfc2;
            txtJ_fi1.Text = Jfi1;
            txtJ_fi2.Text = Jfi2;
            txtJ_Fic.Text = JFic;
            txtJ_F2ic.Text = JF2ic1;
            txtJ_Fvj.Text = JFvj;
            txtJ_f1ic.Text = Jf1ic;
            txtJ_fiEc.Text = JfiEc1;
            txtJ_fzzc.Text = Jfzzc;
            // The ± sign is put in front of Jfam and Jfa only in the displayed text.
            txtJ_fam.Text = "±" + Jfam;
            txtJ_fa.Text = "±" + Jfa;
            // Each pitch value goes into two boxes through a chained assignment.
            txtJ_PtichH.Text = txtJ_PtichH2.Text = JPtich_Height;
            txtJ_PtichL.Text = txtJ_PtichL2.Text = JPtich_Lengh;
        }
        void cmbGear1T1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The grade is compared as text, so "7.0" or "7.4" differs from "7" and is parsed,
                // rounded to a short and stored. tabTolerances_Click then writes "7" back into
                // this box, which re-enters and stops because the strings now match. Math.Round
                // rounds halves to even, so 6.5 gives 6 and 7.5 gives 8.
                if (steam1.ToString() != cmbGear1T1.Text)
                {
                    steam1 = (short)Math.Round(Convert.ToDouble(cmbGear1T1.Text));
                    tabTolerances_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
                cmbGear1T1.Text = steam1.ToString();
            }
        }
        void cmbGear1T2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as cmbGear1T1_TextChanged, for the second grade.
                if (steam2.ToString() != cmbGear1T2.Text)
                {
                    steam2 = (short)Math.Round(Convert.ToDouble(cmbGear1T2.Text));
                    tabTolerances_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
                cmbGear1T2.Text = steam2.ToString();
            }
        }

        void cmbGear1T3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as cmbGear1T1_TextChanged, for the third grade.
                if (steam3.ToString() != cmbGear1T3.Text)
                {
                    steam3 = (short)Math.Round(Convert.ToDouble(cmbGear1T3.Text));
                    tabTolerances_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
                cmbGear1T3.Text = steam3.ToString();
            }
        }

        void cmbJmin_TextChanged(object sender, EventArgs e)
        {
            // The selected text is stored in Jmin without parsing or checks, and JEss1 is read
            // only after that assignment.
            Jmin = cmbJmin.Text;
            txtJ_Ess.Text = JEss1;
        }

        void cmbJmax_TextChanged(object sender, EventArgs e)
        {
            // The selected text is stored in Jmax without parsing or checks, and JTs1 is read only
            // after that assignment.
            Jmax = cmbJmax.Text;
            txtJ_Ts.Text = JTs1;
        }
        #endregion

        #region 视频帮助
       
        void btnHelp_Click(object sender, EventArgs e)
        {
            // The video path is built under the start-up folder, and Process.Start hands the .mp4
            // file to whatever program the shell associates with it.
            string strpath = AllData.StartUpPath + "\\Help\\Video.mp4";
            try
            {             
                // The using block only releases the returned Process handle at once and does not
                // wait for playback. A null return is allowed by using, and a missing file or
                // association ends in the catch.
                using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(strpath))
                {
                    
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("无法打开此MP4格式文件或" + ex.Message, "错误");
            }
        }
        #endregion

        //导出报表
        void gOutputText(string sFilePath)
        {
            #region 说明书
            // Builds the report line by line in three sections: design inputs, gear pair geometry,
            // and accuracy grades. Numbers are rounded to 3 places.
            StringBuilder s = new StringBuilder();
            s.AppendLine("锥齿轮传动设计报告");
            s.AppendLine("");
            s.AppendLine("  一、设计参数");

            s.AppendLine("传递功率:             " + Math.Round(sP1, 3));
            s.AppendLine("传递转矩:             " + Math.Round(sT1, 3));
            s.AppendLine("齿轮1转速n1:          " + Math.Round(sN1, 3));
            s.AppendLine("齿轮2转速n2:          " + Math.Round(sN2, 3));
            s.AppendLine("传动比i：             " + Math.Round(si, 3));
            s.AppendLine("");
            s.AppendLine("  二、齿轮副参数");

            // The normal module is derived as sMt × cos(sbb), with sbb in radians; for example,
            // sMt = 5 and sbb = 0.2618 give 5 × 0.9659 = 4.830. InputExcel writes the same value
            // into its first row.
            s.AppendLine("法面模数mn:           " + Math.Round(sMt * Math.Cos(sbb), 3));
            s.AppendLine("端面模数Mt:           " + Math.Round(sMt, 3));
            s.AppendLine("法向压力角αn:        " + Math.Round(at, 3));
            s.AppendLine("螺旋角β:             " + Math.Round(bb, 3));
            s.AppendLine("基圆柱螺旋角βb:      " + Math.Round(sbbvb, 3));
            s.AppendLine("");
            s.AppendLine("齿轮1齿数Z1 :         " + Math.Round(sZ1, 3));
            s.AppendLine("当量齿数Zv1:          " + Math.Round(szv1, 3));
            s.AppendLine("齿轮1变位系数X1:      " + Math.Round(sx1n, 3));
            s.AppendLine("齿轮1齿宽B1:          " + Math.Round(sb1, 3));
            s.AppendLine("齿轮1齿宽系数Φd1 :   " + Math.Round(sooor1, 3));
            s.AppendLine("");
            s.AppendLine("齿轮2齿数Z2 :         " + Math.Round(sZ2, 3));
            s.AppendLine("当量齿数Zv2:          " + Math.Round(szv2, 3));
            s.AppendLine("齿轮2变位系数X2:      " + Math.Round(sx2n, 3));
            s.AppendLine("齿轮2齿宽B2:          " + Math.Round(sb1, 3));
            s.AppendLine("齿轮2齿宽系数Φd2 :   " + Math.Round(sooor1, 3));
            s.AppendLine("");
            s.AppendLine("总变位系数X:          " + Math.Round(sxn, 3));
            s.AppendLine("齿顶高系数ha*:        " + Math.Round(shan, 3));
            s.AppendLine("齿顶间隙系数c*:       " + Math.Round(scn, 3));
            s.AppendLine("齿数比u:              " + Math.Round(si, 3));
            s.AppendLine("");
            s.AppendLine("端面重合度εα:       " + Math.Round(seeaa, 3));
            s.AppendLine("纵向重合度εβ:       " + Math.Round(seebb, 3));
            s.AppendLine("总重合度ε:           " + Math.Round(seerr, 3));
            s.AppendLine("");
            s.AppendLine("齿轮1分度圆直径d1:    " + Math.Round(sd1, 3));
            s.AppendLine("齿轮1齿顶圆直径da1:   " + Math.Round(sda1, 3));
            s.AppendLine("齿轮1齿根圆直径df1:   " + Math.Round(sdf1, 3));
            s.AppendLine("齿轮1齿顶高ha1:       " + Math.Round(sha1, 3));
            s.AppendLine("齿轮1齿根高hf1:       " + Math.Round(shf1, 3));
            s.AppendLine("齿轮1全齿高h1:        " + Math.Round(sh, 3));
            s.AppendLine("");
            s.AppendLine("齿轮2分度圆直径d2:    " + Math.Round(sd2, 3));
            s.AppendLine("齿轮2齿顶圆直径da2:   " + Math.Round(sda2, 3));
            s.AppendLine("齿轮2齿根圆直径df2:   " + Math.Round(sdf2, 3));
            s.AppendLine("齿轮2齿顶高ha2:       " + Math.Round(sha2, 3));
            s.AppendLine("齿轮2齿根高hf2:       " + Math.Round(shf2, 3));
            s.AppendLine("齿轮2全齿高h2:        " + Math.Round(sh, 3));
            s.AppendLine("");
            s.AppendLine("齿轮1分度圆弦齿厚sh1: " + Math.Round(ssn1h, 3));
            s.AppendLine("齿轮1分度圆弦齿高hh1: " + Math.Round(shn1h, 3));
            s.AppendLine("齿轮1公法线跨齿数K1:  " + Math.Round(sk1, 3));
            s.AppendLine("齿轮1公法线长度Wk1:   " + Math.Round(swm1, 3));
            s.AppendLine("");
            s.AppendLine("齿轮2分度圆弦齿厚sh2: " + Math.Round(ssn2h, 3));
            s.AppendLine("齿轮2分度圆弦齿高hh2: " + Math.Round(shn2h, 3));
            s.AppendLine("齿轮2公法线跨齿数K2:  " + Math.Round(sk2, 3));
            s.AppendLine("齿轮2公法线长度Wk2:   " + Math.Round(swm2, 3));

            s.AppendLine("");
            s.AppendLine("  三、齿轮精度");
            // The three grades are printed as stored, without rounding.
            s.AppendLine("第Ⅰ组精度JD1:        " + steam1);
            s.AppendLine("第Ⅱ组精度JD2:        " + steam2);
            s.AppendLine("第Ⅲ组精度JD3:        " + steam3);
            s.AppendLine("");
            // The current date is appended in the machine's short date format.
            s.AppendLine("生成日期：" + DateTime.Now.ToShortDateString());

            #endregion

            backMethod bm = new backMethod();
            // The finished text is passed through StringOperate.Big5Convert and written as UTF-8
            // to sFilePath. InputExcel then inserts that file into the document.
            bm.WriteTextFileCreate(sFilePath, StringOperate.Big5Convert(s.ToString()), Encoding.UTF8);
        }
         //创建参数表
        void InputExcel(bool isGear1)
        {
            // The table has three string columns: parameter name, symbol and value.
            DataTable exceldataSub = new DataTable();
            exceldataSub.Columns.Add(new DataColumn("参数", typeof(string)));
            exceldataSub.Columns.Add(new DataColumn("代号", typeof(string)));
            exceldataSub.Columns.Add(new DataColumn("数值", typeof(string)));



            // Exactly 17 rows are made because each branch below fills rows 0 to 16. There are 7
            // shared rows (module, teeth, pressure angle, addendum coefficient, helix angle, hand,
            // shift coefficient) and 10 per-gear rows, so adding a row to a branch requires
            // raising this count.
            for (int i = 0; i < 17; i++)
            {
                DataRow dr = exceldataSub.NewRow();
                exceldataSub.Rows.Add(dr);
            }

            string s精度 = "";
            // With all three grades equal, the accuracy code lists the grade once; otherwise it
            // lists all three. Grades 7, 7, 7 with cmbJmin "c" and cmbJmax "B" give "7-c-B  GB
            // 11365", while 7, 8, 7 give "7-8-7-c-B  GB 11365".
            if ((steam1 == steam2) && (steam1 == steam3))
            {
                s精度 = steam1 + "-" + cmbJmin.Text + "-" + cmbJmax.Text + "  GB 11365";
            }
            else
            {
                s精度 = steam1 + "-" + steam2 + "-" + steam3 + "-" + cmbJmin.Text + "-" + cmbJmax.Text + "  GB 11365";
            }


            // i行数 is the row cursor, and it is advanced before each new row so no row is
            // overwritten.
            int i行数 = 0;

            exceldataSub.Rows[i行数][0] = "模数";
            exceldataSub.Rows[i行数][1] = "mn";
            exceldataSub.Rows[i行数][2] = Math.Round(sMt * Math.Cos(sbb), 3).ToString();
            i行数 += 1;

            exceldataSub.Rows[i行数][0] = "齿数";
            exceldataSub.Rows[i行数][1] = "z";
            if (isGear1)
            {
                exceldataSub.Rows[i行数][2] = sZ1.ToString();
            }
            else
            {
                exceldataSub.Rows[i行数][2] = sZ2.ToString();
            }
            i行数 += 1;


            exceldataSub.Rows[i行数][0] = "齿形角";
            exceldataSub.Rows[i行数][1] = "a";
            exceldataSub.Rows[i行数][2] = at.ToString();
            i行数 += 1;

            exceldataSub.Rows[i行数][0] = "齿顶高系数";
            exceldataSub.Rows[i行数][1] = "h";
            exceldataSub.Rows[i行数][2] = shan.ToString();
            i行数 += 1;

            exceldataSub.Rows[i行数][0] = "螺旋角";
            exceldataSub.Rows[i行数][1] = "B";
            exceldataSub.Rows[i行数][2] = bb.ToString();
            i行数 += 1;

            exceldataSub.Rows[i行数][0] = "螺旋方向";
            exceldataSub.Rows[i行数][1] = "";
            // A zero sbb gives straight teeth. Otherwise gear 1 takes the hand in cmbDir and gear
            // 2 the opposite, so left in cmbDir gives left for gear 1 and right for gear 2. Any
            // other cmbDir text leaves the value cell empty.
            if (sbb == 0)
            {
                exceldataSub.Rows[i行数][2] = "直齿";
            }
            else if (cmbDir.Text == "左旋")
            {
                if (isGear1)
                {
                    exceldataSub.Rows[i行数][2] = "左旋";
                }
                else
                {
                    exceldataSub.Rows[i行数][2] = "右旋";
                }
            }
            else if (cmbDir.Text == "右旋")
            {
                if (isGear1)
                {
                    exceldataSub.Rows[i行数][2] = "右旋";
                }
                else
                {
                    exceldataSub.Rows[i行数][2] = "左旋";
                }
            }
            i行数 += 1;

            exceldataSub.Rows[i行数][0] = "径向变位系数";
            exceldataSub.Rows[i行数][1] = "xn";
            // Row 6 is filled before the branch, and the cursor is not advanced here because each
            // branch advances it first.
            exceldataSub.Rows[i行数][2] = (isGear1 ? sx1n : sx2n).ToString();
            if (isGear1)
            {
                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "公法线长度";
                exceldataSub.Rows[i行数][1] = "W" ;
                exceldataSub.Rows[i行数][2] = Convert.ToString(Math.Round(swm1, 2));
                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "跨测齿数";
                exceldataSub.Rows[i行数][1] = "k";
                exceldataSub.Rows[i行数][2] = Convert.ToString(Math.Round(sk1, 2));
                i行数 += 1;

                exceldataSub.Rows[i行数][0] = "精度等级";
                exceldataSub.Rows[i行数][1] = "";
                exceldataSub.Rows[i行数][2] = s精度.ToString();


                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "轴交角";
                exceldataSub.Rows[i行数][1] = "Σ";
                // The shaft angle is copied as text from the seitt box, not from a field.
                exceldataSub.Rows[i行数][2] = seitt.Text;

                i行数 += 1;
                // The mate drawing number is left blank. The next row, with an empty name and the
                // symbol 齿数, holds the mate's tooth count: sZ2 for gear 1 and sZ1 for gear 2.
                exceldataSub.Rows[i行数][0] = "配对齿轮";
                exceldataSub.Rows[i行数][1] = "图号";
                exceldataSub.Rows[i行数][2] = "";

                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "";
                exceldataSub.Rows[i行数][1] = "齿数";
                exceldataSub.Rows[i行数][2] = sZ2.ToString();

                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "齿圈径向跳动公差";
                exceldataSub.Rows[i行数][1] = "Fr";
                exceldataSub.Rows[i行数][2] = JFr1.ToString();

                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "齿距累计公差";
                exceldataSub.Rows[i行数][1] = "Fp";
                exceldataSub.Rows[i行数][2] = JFp1.ToString();


                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "切向综合公差";
                exceldataSub.Rows[i行数][1] = "F'i";
                exceldataSub.Rows[i行数][2] = JFi1.ToString();

                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "齿距偏差";
                exceldataSub.Rows[i行数][1] = "Fpt";
                exceldataSub.Rows[i行数][2] = Jfpt1.ToString();
            }
            else
            {

                // Fills the same rows as the gear 1 branch, with gear 2 measurements and
                // tolerances and gear 1 as the mate.
                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "公法线长度";
                exceldataSub.Rows[i行数][1] = "W";
                exceldataSub.Rows[i行数][2] = Convert.ToString(Math.Round(swm2, 2));
                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "跨测齿数";
                exceldataSub.Rows[i行数][1] = "k";
                exceldataSub.Rows[i行数][2] = Convert.ToString(Math.Round(sk2, 2));
                i行数 += 1;

                exceldataSub.Rows[i行数][0] = "精度等级";
                exceldataSub.Rows[i行数][1] = "";
                exceldataSub.Rows[i行数][2] = s精度.ToString();


                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "轴交角";
                exceldataSub.Rows[i行数][1] = "Σ";
                exceldataSub.Rows[i行数][2] = seitt.Text;

                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "配对齿轮";
                exceldataSub.Rows[i行数][1] = "图号";
                exceldataSub.Rows[i行数][2] = "";

                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "";
                exceldataSub.Rows[i行数][1] = "齿数";
                exceldataSub.Rows[i行数][2] = sZ1.ToString();

                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "齿圈径向跳动公差";
                exceldataSub.Rows[i行数][1] = "Fr";
                exceldataSub.Rows[i行数][2] = JFr2.ToString();

                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "齿距累计公差";
                exceldataSub.Rows[i行数][1] = "Fp";
                exceldataSub.Rows[i行数][2] = JFp2.ToString();


                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "切向综合公差";
                exceldataSub.Rows[i行数][1] = "F'i";
                exceldataSub.Rows[i行数][2] = JFi2.ToString();

                i行数 += 1;
                exceldataSub.Rows[i行数][0] = "齿距偏差";
                exceldataSub.Rows[i行数][1] = "Fpt";
                exceldataSub.Rows[i行数][2] = Jfpt2.ToString();
            }

       



            ModelDoc2 d = null;
            // With no active document, the property and insertion steps are skipped, but the Excel
            // check and the temporary sheet below still run.
            d = (ModelDoc2)AllData.iSwApp.ActiveDoc;
            if (d != null)
            {

                #region 在模型自定义属性里填入参数
              
                var confName = "";
                // Properties go to the active configuration. Without one, confName stays empty,
                // and that empty name is what get_CustomPropertyManager receives.
                var confObj = d.ConfigurationManager.ActiveConfiguration;
                if (confObj != null)
                {
                    confName = confObj.Name;
                }
                var custPropMgr = d.Extension.get_CustomPropertyManager(confName);

                foreach (DataRow dr in exceldataSub.Rows)
                {
                    string paramName = dr[0].ToString();
                    // Property names come from column 0, except for the two mate rows, which are
                    // renamed by symbol: 图号 becomes 配对齿轮图号 and 齿数 becomes 配对齿轮齿数. This also names
                    // the mate-teeth row, whose column 0 is empty. The own tooth-count row uses
                    // symbol z, so it keeps its name.
                    if (dr[1].ToString().Trim() == "图号")
                    {
                        paramName = "配对齿轮图号";
                    }
                    else if (dr[1].ToString().Trim() == "齿数")
                    {
                        paramName = "配对齿轮齿数";
                    }
                    string strVal = dr[2].ToString();
                    // Deleting before Add2 replaces a property left by an earlier export with the
                    // new text value.
                    custPropMgr.Delete(paramName);
                    custPropMgr.Add2(paramName, (int)swCustomInfoType_e.swCustomInfoText, strVal);
                }

                #endregion
            }



            string sExcelExtension = PSetUp.ExcelExtension;

            // If neither of the two Excel checks reports an installation, the method alerts and
            // returns. Custom properties written above remain, but no sheet or report is inserted.
            ExcelOperate excelOp = new ExcelOperate();

            //检查是否安装Excel
            if (excelOp.bHasSetUpExcel2() == 0 && !excelOp.bHasSetUpExcel())
            {
                StringOperate.Alert("您没有安装Excel软件，无法插入Excel参数表！");
                return;
            }

            // The temporary file name uses the current tick count plus the configured extension,
            // so repeated exports get distinct names.
            string tempFile = System.IO.Path.GetTempPath() + DateTime.Now.Ticks.ToString() + sExcelExtension;

            // The table goes through StringOperate.Big5Convert only after the properties were
            // written, so only the sheet receives the converted text.
            exceldataSub = StringOperate.Big5Convert(exceldataSub);

            try
            {
                // Any exception while writing the sheet is discarded, and the insertion below
                // still runs with tempFile.
                excelOp.SetExcelFromTableCOM(exceldataSub, tempFile, null, false, true);
            }
            catch (Exception)
            {
            }

            if (d != null)
            {

                //  插入数据表
                d.Extension.SelectByID2(StringOperate.CEN("工作表"), "OLEITEM", 0, 0, 0, false, 0, null, 0
                );
                // An OLEITEM selection is made, then the sheet file is inserted at (-0.5, 0.5, 0)
                // in the document.
                d.InsertObjectFromFile(tempFile, false, -0.5, 0.5, 0);

                //导出数据表
                string sFilePath = AllData.StartUpPath + "\\gear\\report.txt";
                // The report is written to gear\report.txt under the start-up folder, the same
                // path each time, and then inserted at the origin.
                gOutputText(sFilePath);

                d.InsertObjectFromFile(sFilePath, false, 0, 0, 0);
            }

            if (d != null)
            {
                // Zooms to fit so the inserted objects are in view.
                d.ViewZoomtofit2();
            }

        }


        //更新数据
        private void RefreshDimensions()
        {
            // Shows one gear's geometry. When btnGear2 has the Popup flat style the gear 2 values
            // are used, otherwise gear 1, so that style must be set before this runs. Angles
            // stored in radians are shown in degrees via × 180 / π; for example, 0.5236 gives 30.
            if (btnGear2.FlatStyle == FlatStyle.Popup)
            {
                txtDf.Text = Convert.ToString(Math.Round(sdf2, 2));
                txtDa.Text = Convert.ToString(Math.Round(sda2, 2));
                txtDw.Text = Convert.ToString(Math.Round(sd2, 2));
                txtZv.Text = szv2.ToString();
                // Base diameter is derived as d × cos(sat); for example, 100 × cos(0.3491) =
                // 93.97.
                txtDb.Text = Convert.ToString(Math.Round(sd2 * Math.Cos(sat), 2));
                txtDn.Text = Convert.ToString(Math.Round(sd2, 2));
                txtSc.Text = Convert.ToString(Math.Round(ssn2h, 2));
                txtHcn.Text = Convert.ToString(Math.Round(shn2h, 2));
                txtS.Text = Convert.ToString(Math.Round(ss2, 2));
                txtAt.Text = Convert.ToString(Math.Round(soo2 * 180 / Math.PI, 2));
                txtAtw.Text = Convert.ToString(Math.Round(stha2 * 180 / Math.PI, 2));
                txtBb.Text = Convert.ToString(Math.Round(sthf2 * 180 / Math.PI, 2));
                txtPtb.Text = Convert.ToString(Math.Round(srv2, 2));
                // Shows W and k as "W//k" with k to no decimals; swm2 = 23.456 and sk2 = 3 give
                // "23.46//3".
                txtSw.Text = Convert.ToString(Math.Round(swm2, 2)) + "//" +
                            Convert.ToString(Math.Round(sk2, 0));
            }
            else
            {
                txtDa.Text = Convert.ToString(Math.Round(sda1, 2));
                txtDf.Text = Convert.ToString(Math.Round(sdf1, 2));
                txtDw.Text = Convert.ToString(Math.Round(sd1, 2));
                txtZv.Text = szv1.ToString();
                txtDb.Text = Convert.ToString(Math.Round(sd1 * Math.Cos(sat), 2));
                txtDn.Text = Convert.ToString(Math.Round(sd1, 2));
                txtSc.Text = Convert.ToString(Math.Round(ssn1h, 2));
                txtHcn.Text = Convert.ToString(Math.Round(shn1h, 2));
                txtS.Text = Convert.ToString(Math.Round(ss1, 2));
                txtAt.Text = Convert.ToString(Math.Round(soo1 * 180 / Math.PI, 2));
                txtAtw.Text = Convert.ToString(Math.Round(stha1 * 180 / Math.PI, 2));
                txtBb.Text = Convert.ToString(Math.Round(sthf1 * 180 / Math.PI, 2));
                txtPtb.Text = Convert.ToString(Math.Round(srv1, 2));
                txtSw.Text = Convert.ToString(Math.Round(swm1, 2)) + "//" +
                            Convert.ToString(Math.Round(sk1, 0));
            }

            // These values are shared and do not depend on the selected gear.
            txtAwt.Text = Convert.ToString(Math.Round(srm1, 2));
            txtAg.Text = Convert.ToString(Math.Round(srmm, 2));
            txtMt.Text = Convert.ToString(Math.Round(smm, 2));
            txtP.Text = Convert.ToString(Math.Round(sp, 2));
            // With the three check boxes set, the angle is computed from a fixed 35 degrees as
            // asin(sin 35° × (1 + 0.5 × sooor1)) in degrees. For sooor1 = 0.3 this is asin(0.5736
            // × 1.15 = 0.6596), about 41.27. Otherwise sbbm is converted from radians.
            if (T_HuChi.Checked && CG_ddx.Checked && CX_GLS.Checked)
            {
                txtPt.Text = Math.Round(Math.Asin(Math.Sin(35.0 / 180 * Math.PI) * (1 - (-0.5) * sooor1)) * 180 / Math.PI, 3).ToString();
            }
            else
            {
                txtPt.Text = Convert.ToString(Math.Round(sbbm * 180 / Math.PI, 3));
            }
        }





        /// <summary>
        /// Writes the stored inputs back to their boxes. Shift values go out unrounded, so
        /// txtX1_TextChanged and txtX2_TextChanged find them equal to sx1n and sx2n and recalculate
        /// nothing. An exception partway through is alerted, and the later boxes stay unwritten.
        /// </summary>
        private void RefreshInputs()
        {
            try
            {


                cmbGearRadio2.Text = Convert.ToString(Math.Round(si, 3));
                numZ1.Text = sZ1.ToString();
                numZ2.Text = sZ2.ToString();
                cmbM.Text = sMt.ToString();
                txtEa_2.Text = Convert.ToString(Math.Round(seerr, 4));
                cmbA.Text = at.ToString();
                // cmbB is written from bb here; it is the same box the width handlers force to 35.
                cmbB.Text = bb.ToString();
                cmbHa.Text = shan.ToString();
                txtX.Text = sxn.ToString();
                txtX1.Text = sx1n.ToString();
                txtX2.Text = sx2n.ToString();
                txtXa1.Text = Xa1.ToString();
                txtXa2.Text = Xa2.ToString();
                txtXf1.Text = Convert.ToString(Math.Round(Xb1, 4));
                txtXf2.Text = Convert.ToString(Math.Round(Xb2, 4));
                txtXFA1.Text = Convert.ToString(Math.Round(Xc1, 4));
                txtXFA2.Text = Convert.ToString(Math.Round(Xc2, 4));
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
            }

        }
        /// <summary>
        /// P1 and N1 are written unrounded so their handlers see values equal to sP1 and sN1, while
        /// the derived values are rounded to 3 places for display. There is no try here, so a
        /// failure reaches the calling handler's catch.
        /// </summary>
        private void RefreshForces()
        {
            txtP1.Text = Convert.ToString(sP1);
            txtP2.Text = Convert.ToString(Math.Round(sP2, 3));
            txtN1.Text = Convert.ToString(sN1);
            txtN2.Text = Convert.ToString(Math.Round(sN2, 3));
            txtE.Text = Convert.ToString(Math.Round(sE, 3));
            txtMk1.Text = Convert.ToString(Math.Round(sT1, 3));
            txtMk2.Text = Convert.ToString(Math.Round(sT2, 3));
            txtFt.Text = Convert.ToString(Math.Round(sfmtm, 3));
            txtFa.Text = Convert.ToString(Math.Round(sfmx1, 3));
            txtFr.Text = Convert.ToString(Math.Round(sfmr1, 3));
            txtV.Text = Convert.ToString(Math.Round(sv, 3));
        }
    }
}
