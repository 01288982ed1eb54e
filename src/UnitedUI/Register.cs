/*
 * Builds the register map of the IC held by the shared Define.RegControl instance, then lays
 * per-bit edit flags over it according to the logged-in role. Each entry is keyed by a two-digit
 * upper-case hex address and names its eight bits. RegistRegisters fills the dictionary and calls
 * SetBitEnabled last, so the locks apply to the entries it has just created. Read replies parsed
 * in Packet later push values into this same object through SetVals and ForceSetVal, which are
 * inherited from the base class.
 */
using System.Security.Cryptography;

using UnitedUI;
using ADLib;

namespace UnitedUI
{
    /// <summary>
    /// Register defines only the table contents and the lock rules. The dictionary m_dicReg, the
    /// count m_iTotalRegCnt and the value setters called from Packet come from its base class.
    /// </summary>
    class Register : RegisterBase
    {
        /// <summary>
        /// The register table is built here at the first use of Define, and again by the start once
        /// the login is known.
        /// </summary>
        public Register()
        {
            // When this runs during Define's static initialization, Define.LoginId still holds its
            // default value 0. That value is Engineer, not None, so the non-Admin locks apply to
            // that first build.
            RegistRegisters();
        }

        /// <summary>
        /// Every entry is stored through the indexer, so calling this again replaces each listed
        /// address with a new SingleRegister instead of throwing on the existing key. The
        /// replacement drops any BitEnabled flags the old entry carried before SetBitEnabled runs
        /// again. Each string array runs from bit 7 down to bit 0, as the [7]..[0] suffixes show,
        /// and an empty string marks a bit with no function. The lock arrays in SetBitEnabled line
        /// up with these same positions.
        /// </summary>
        public override void RegistRegisters()
        {
            // Address 00 uses all eight positions for one byte-wide field, index 0 naming its bit
            // 7.
            m_dicReg["00"] = new SingleRegister("00", true, false, "", new string[] { "TSM20 Identification code[7]", "TSM20 Identification code[6]", "TSM20 Identification code[5]", "TSM20 Identification code[4]", "TSM20 Identification code[3]", "TSM20 Identification code[2]", "TSM20 Identification code[1]", "TSM20 Identification code[0]" });
            // Bit 7 of 01 is unnamed and bits 6..0 form a seven-bit i2c_id, which is why the
            // non-Admin lock array for 01 starts with false.
            m_dicReg["01"] = new SingleRegister("01", true, false, "", new string[] { "", "i2c_id[6]", "i2c_id[5]", "i2c_id[4]", "i2c_id[3]", "i2c_id[2]", "i2c_id[1]", "i2c_id[0]" });
            // Addresses 02 to 04 spread twenty channel bits over three bytes: eight in 02, eight
            // in 03 and only the low nibble of 04, so CH20 is bit 3 of 04. Twenty matches
            // Define.TCH_CH_CNT.
            m_dicReg["02"] = new SingleRegister("02", false, false, "", new string[] { "CH8", "CH7", "CH6", "CH5", "CH4", "CH3", "CH2", "CH1" });
            m_dicReg["03"] = new SingleRegister("03", false, false, "", new string[] { "CH16", "CH15", "CH14", "CH13", "CH12", "CH11", "CH10", "CH9" });
            m_dicReg["04"] = new SingleRegister("04", false, false, "", new string[] { "", "", "", "", "CH20", "CH19", "CH18", "CH17" });
            // Addresses 05 to 07 repeat the same channel-to-bit layout for the PWM bits, with PWM1
            // at bit 0 of 05.
            m_dicReg["05"] = new SingleRegister("05", false, false, "", new string[] { "PWM8", "PWM7", "PWM6", "PWM5", "PWM4", "PWM3", "PWM2", "PWM1" });
            m_dicReg["06"] = new SingleRegister("06", false, false, "", new string[] { "PWM16", "PWM15", "PWM14", "PWM13", "PWM12", "PWM11", "PWM10", "PWM9" });
            // Address 07 also carries PWM_ON in bit 6, above PWM17 to PWM20 in the low nibble, and
            // leaves bits 7, 5 and 4 unnamed.
            m_dicReg["07"] = new SingleRegister("07", false, false, "", new string[] { "", "PWM_ON", "", "", "PWM20", "PWM19", "PWM18", "PWM17" });
            // ch_cal_reset is a 20-bit field split low byte first: bits 7..0 are here in 08, bits
            // 15..8 in 09, and bits 19..16 in the low nibble of 0A.
            m_dicReg["08"] = new SingleRegister("08", true, false, "", new string[] { "ch_cal_reset[7]", "ch_cal_reset[6]", "ch_cal_reset[5]", "ch_cal_reset[4]", "ch_cal_reset[3]", "ch_cal_reset[2]", "ch_cal_reset[1]", "ch_cal_reset[0]" });
            m_dicReg["09"] = new SingleRegister("09", true, false, "", new string[] { "ch_cal_reset[15]", "ch_cal_reset[14]", "ch_cal_reset[13]", "ch_cal_reset[12]", "ch_cal_reset[11]", "ch_cal_reset[10]", "ch_cal_reset[9]", "ch_cal_reset[8]" });
            m_dicReg["0A"] = new SingleRegister("0A", true, false, "", new string[] { "", "", "", "", "ch_cal_reset[19]", "ch_cal_reset[18]", "ch_cal_reset[17]", "ch_cal_reset[16]" });
            // Addresses 0B to 0E pack eight 4-bit mfm thresholds, two per byte, with the
            // odd-numbered one in the low nibble. For example, mfm3_th is bits 3..0 of 0C and
            // mfm4_th is bits 7..4.
            m_dicReg["0B"] = new SingleRegister("0B", true, false, "", new string[] { "mfm2_th[3]", "mfm2_th[2]", "mfm2_th[1]", "mfm2_th[0]", "mfm1_th[3]", "mfm1_th[2]", "mfm1_th[1]", "mfm1_th[0]" });
            m_dicReg["0C"] = new SingleRegister("0C", true, false, "", new string[] { "mfm4_th[3]", "mfm4_th[2]", "mfm4_th[1]", "mfm4_th[0]", "mfm3_th[3]", "mfm3_th[2]", "mfm3_th[1]", "mfm3_th[0]" });
            m_dicReg["0D"] = new SingleRegister("0D", true, false, "", new string[] { "mfm6_th[3]", "mfm6_th[2]", "mfm6_th[1]", "mfm6_th[0]", "mfm5_th[3]", "mfm5_th[2]", "mfm5_th[1]", "mfm5_th[0]" });
            m_dicReg["0E"] = new SingleRegister("0E", true, false, "", new string[] { "mfm8_th[3]", "mfm8_th[2]", "mfm8_th[1]", "mfm8_th[0]", "mfm7_th[3]", "mfm7_th[2]", "mfm7_th[1]", "mfm7_th[0]" });
            // Only bits 1 and 0 of 0F are named, and address 10 is not in the table, so the
            // per-channel block begins at 11.
            m_dicReg["0F"] = new SingleRegister("0F", true, false, "", new string[] { "", "", "", "", "", "", "ch_rst_cal_mode", "ch_rst_cal_sel" });
            // Addresses 11 to 1A give each channel four bits, a 3-bit M field with an HL bit above
            // it, two channels per byte with the lower channel in the low nibble. CH1 takes bits
            // 3..0 of 11 and CH20 takes bits 7..4 of 1A, so ten bytes cover twenty channels.
            m_dicReg["11"] = new SingleRegister("11", false, false, "", new string[] { "CH2HL", "CH2M[2]", "CH2M[1]", "CH2M[0]", "CH1HL", "CH1M[2]", "CH1M[1]", "CH1M[0]" });
            m_dicReg["12"] = new SingleRegister("12", false, false, "", new string[] { "CH4HL", "CH4M[2]", "CH4M[1]", "CH4M[0]", "CH3HL", "CH3M[2]", "CH3M[1]", "CH3M[0]" });
            m_dicReg["13"] = new SingleRegister("13", false, false, "", new string[] { "CH6HL", "CH6M[2]", "CH6M[1]", "CH6M[0]", "CH5HL", "CH5M[2]", "CH5M[1]", "CH5M[0]" });
            m_dicReg["14"] = new SingleRegister("14", false, false, "", new string[] { "CH8HL", "CH8M[2]", "CH8M[1]", "CH8M[0]", "CH7HL", "CH7M[2]", "CH7M[1]", "CH7M[0]" });
            m_dicReg["15"] = new SingleRegister("15", false, false, "", new string[] { "CH10HL", "CH10M[2]", "CH10M[1]", "CH10M[0]", "CH9HL", "CH9M[2]", "CH9M[1]", "CH9M[0]" });
            m_dicReg["16"] = new SingleRegister("16", false, false, "", new string[] { "CH12HL", "CH12M[2]", "CH12M[1]", "CH12M[0]", "CH11HL", "CH11M[2]", "CH11M[1]", "CH11M[0]" });
            m_dicReg["17"] = new SingleRegister("17", false, false, "", new string[] { "CH14HL", "CH14M[2]", "CH14M[1]", "CH13M[0]", "CH13HL", "CH13M[2]", "CH13M[1]", "CH13M[0]" });
            m_dicReg["18"] = new SingleRegister("18", false, false, "", new string[] { "CH16HL", "CH16M[2]", "CH16M[1]", "CH16M[0]", "CH15HL", "CH15M[2]", "CH15M[1]", "CH15M[0]" });
            m_dicReg["19"] = new SingleRegister("19", false, false, "", new string[] { "CH18HL", "CH18M[2]", "CH18M[1]", "CH18M[0]", "CH17HL", "CH17M[2]", "CH17M[1]", "CH17M[0]" });
            m_dicReg["1A"] = new SingleRegister("1A", false, false, "", new string[] { "CH20HL", "CH20M[2]", "CH20M[1]", "CH20M[0]", "CH19HL", "CH19M[2]", "CH19M[1]", "CH19M[0]" });
            // Addresses 1C and 1D each split bits 4..0 into a 2-bit up count above a 3-bit down
            // count, one pair suffixed bf and the other bs. Address 1B is not in the table.
            m_dicReg["1C"] = new SingleRegister("1C", true, false, "", new string[] { "", "", "", "normal_up_cnt_bf[1]", "normal_up_cnt_bf[0]", "normal_down_cnt_bf[2]", "normal_down_cnt_bf[1]", "normal_down_cnt_bf[0]" });
            m_dicReg["1D"] = new SingleRegister("1D", true, false, "", new string[] { "", "", "", "normal_up_cnt_bs[1]", "normal_up_cnt_bs[0]", "normal_down_cnt_bs[2]", "normal_down_cnt_bs[1]", "normal_down_cnt_bs[0]" });
            // Address 1E names bits 5..0, with sb_trim as a 4-bit field in the low nibble.
            m_dicReg["1E"] = new SingleRegister("1E", true, false, "", new string[] { "", "", "sh_vpp", "lbias", "sb_trim[3]", "sb_trim[2]", "sb_trim[1]", "sb_trim[0]" });
            m_dicReg["1F"] = new SingleRegister("1F", true, false, "", new string[] { "", "", "", "sen_start_sel[1]", "sen_start_sel[0]", "bf_on_sel[2]", "bf_on_sel[1]", "bf_on_sel[0]" });
            // Addresses 20 and 21 each hold a whole 8-bit percent value, so every position is
            // named.
            m_dicReg["20"] = new SingleRegister("20", true, false, "", new string[] { "err_percent[7]", "err_percent[6]", "err_percent[5]", "err_percent[4]", "err_percent[3]", "err_percent[2]", "err_percent[1]", "err_percent[0]" });
            m_dicReg["21"] = new SingleRegister("21", true, false, "", new string[] { "safe_percent[7]", "safe_percent[6]", "safe_percent[5]", "safe_percent[4]", "safe_percent[3]", "safe_percent[2]", "safe_percent[1]", "safe_percent[0]" });
            // Address 22 is fully named: MS at bit 7, then a 2-bit FTC, a 2-bit ILC and a 3-bit
            // RTC at the bottom.
            m_dicReg["22"] = new SingleRegister("22", false, false, "", new string[] { "MS", "FTC[1]", "FTC[0]", "ILC[1]", "ILC[0]", "RTC[2]", "RTC[1]", "RTC[0]" });
            m_dicReg["23"] = new SingleRegister("23", true, false, "", new string[] { "cs_sel", "hsy_sel[2]", "hsy_sel[1]", "hsy_sel[0]", "rfid_mode[3]", "rfid_mode[2]", "rfid_mode[1]", "rfid_mode[0]" });
            m_dicReg["24"] = new SingleRegister("24", true, false, "", new string[] { "", "err_mode[2]", "err_mode[1]", "err_mode[0]", "sum_mode[3]", "sum_mode[2]", "sum_mode[1]", "sum_mode[0]" });
            m_dicReg["25"] = new SingleRegister("25", false, false, "", new string[] { "", "", "", "MULTI", "IMP_SEL", "FLT_SEL", "MFM_SEL[1]", "MFM_SEL[0]" });
            // In 26, exp_time sits in bits 5..2, between exp_sel above it and the two single-bit
            // flags below it.
            m_dicReg["26"] = new SingleRegister("26", true, false, "", new string[] { "", "exp_sel", "exp_time[3]", "exp_time[2]", "exp_time[1]", "exp_time[0]", "exp_mode", "exp_en" });
            m_dicReg["27"] = new SingleRegister("27", true, false, "", new string[] { "idle_time_sleep[3]", "idle_time_sleep[2]", "idle_time_sleep[1]", "idle_time_sleep[0]", "idle_time_normal[3]", "idle_time_normal[2]", "idle_time_normal[1]", "idle_time_normal[0]" });
            // Address 28 names only SRST at bit 1 and SLEEP at bit 0.
            m_dicReg["28"] = new SingleRegister("28", false, false, "", new string[] { "", "", "", "", "", "", "SRST", "SLEEP" });
            m_dicReg["29"] = new SingleRegister("29", false, false, "", new string[] { "", "", "", "SINK1_EN", "SINK1_EN", "", "", "" });
            m_dicReg["2A"] = new SingleRegister("2A", false, false, "", new string[] { "", "", "", "SINK_RF_SEL[1]", "SINK_RF_SEL[0]", "RF_CH_SEL[2]", "RF_CH_SEL[1]", "RF_CH_SEL[0]" });
            m_dicReg["2B"] = new SingleRegister("2B", false, false, "", new string[] { "", "", "", "SHD_EN", "", "", "", "" });
            // Address 2C keeps PWM_MAX_DUTY as a 4-bit value in the low nibble.
            m_dicReg["2C"] = new SingleRegister("2C", false, false, "", new string[] { "", "", "", "", "PWM_MAX_DUTY[3]", "PWM_MAX_DUTY[2]", "PWM_MAX_DUTY[1]", "PWM_MAX_DUTY[0]" });
            m_dicReg["2D"] = new SingleRegister("2D", true, false, "", new string[] { "", "", "mtx_bduty_sel[2]", "mtx_bduty_sel[1]", "mtx_bduty_sel[1]", "pwm_nduty[2]", "pwm_nduty[1]", "pwm_nduty[0]" });
            // Addresses 2E to 37 hold one 4-bit duty per channel, two per byte with the odd
            // channel low, so ten bytes cover PWM_DUTY1 to PWM_DUTY20. For example, PWM_DUTY5 is
            // bits 3..0 of 30.
            m_dicReg["2E"] = new SingleRegister("2E", false, false, "", new string[] { "PWM_DUTY2[3]", "PWM_DUTY2[2]", "PWM_DUTY2[1]", "PWM_DUTY2[0]", "PWM_DUTY1[3]", "PWM_DUTY1[2]", "PWM_DUTY1[1]", "PWM_DUTY1[0]" });
            m_dicReg["2F"] = new SingleRegister("2F", false, false, "", new string[] { "PWM_DUTY4[3]", "PWM_DUTY4[2]", "PWM_DUTY4[1]", "PWM_DUTY4[0]", "PWM_DUTY3[3]", "PWM_DUTY3[2]", "PWM_DUTY3[1]", "PWM_DUTY3[0]" });
            m_dicReg["30"] = new SingleRegister("30", false, false, "", new string[] { "PWM_DUTY6[3]", "PWM_DUTY6[2]", "PWM_DUTY6[1]", "PWM_DUTY6[0]", "PWM_DUTY5[3]", "PWM_DUTY5[2]", "PWM_DUTY5[1]", "PWM_DUTY5[0]" });
            m_dicReg["31"] = new SingleRegister("31", false, false, "", new string[] { "PWM_DUTY8[3]", "PWM_DUTY8[2]", "PWM_DUTY8[1]", "PWM_DUTY8[0]", "PWM_DUTY7[3]", "PWM_DUTY7[2]", "PWM_DUTY7[1]", "PWM_DUTY7[0]" });
            m_dicReg["32"] = new SingleRegister("32", false, false, "", new string[] { "PWM_DUTY10[3]", "PWM_DUTY10[2]", "PWM_DUTY10[1]", "PWM_DUTY10[0]", "PWM_DUTY9[3]", "PWM_DUTY9[2]", "PWM_DUTY9[1]", "PWM_DUTY9[0]" });
            m_dicReg["33"] = new SingleRegister("33", false, false, "", new string[] { "PWM_DUTY12[3]", "PWM_DUTY12[2]", "PWM_DUTY12[1]", "PWM_DUTY12[0]", "PWM_DUTY11[3]", "PWM_DUTY11[2]", "PWM_DUTY11[1]", "PWM_DUTY11[0]" });
            m_dicReg["34"] = new SingleRegister("34", false, false, "", new string[] { "PWM_DUTY14[3]", "PWM_DUTY14[2]", "PWM_DUTY14[1]", "PWM_DUTY14[0]", "PWM_DUTY13[3]", "PWM_DUTY13[2]", "PWM_DUTY13[1]", "PWM_DUTY13[0]" });
            m_dicReg["35"] = new SingleRegister("35", false, false, "", new string[] { "PWM_DUTY16[3]", "PWM_DUTY16[2]", "PWM_DUTY16[1]", "PWM_DUTY16[0]", "PWM_DUTY15[3]", "PWM_DUTY15[2]", "PWM_DUTY15[1]", "PWM_DUTY15[0]" });
            m_dicReg["36"] = new SingleRegister("36", false, false, "", new string[] { "PWM_DUTY18[3]", "PWM_DUTY18[2]", "PWM_DUTY18[1]", "PWM_DUTY18[0]", "PWM_DUTY17[3]", "PWM_DUTY17[2]", "PWM_DUTY17[1]", "PWM_DUTY17[0]" });
            m_dicReg["37"] = new SingleRegister("37", false, false, "", new string[] { "PWM_DUTY20[3]", "PWM_DUTY20[2]", "PWM_DUTY20[1]", "PWM_DUTY20[0]", "PWM_DUTY19[3]", "PWM_DUTY19[2]", "PWM_DUTY19[1]", "PWM_DUTY19[0]" });
            // Address 38 uses the same two-per-byte nibble layout for the two LED duty values.
            m_dicReg["38"] = new SingleRegister("38", true, false, "", new string[] { "led02_pwm_duty[3]", "led02_pwm_duty[2]", "led02_pwm_duty[1]", "led02_pwm_duty[0]", "led01_pwm_duty[3]", "led01_pwm_duty[2]", "led01_pwm_duty[1]", "led01_pwm_duty[0]" });
            // Address 39 packs a 3-bit i2c_imode, a 2-bit i2c_sel and three single-bit flags into
            // one byte.
            m_dicReg["39"] = new SingleRegister("39", true, false, "", new string[] { "i2c_imode[2]", "i2c_imode[1]", "i2c_imode[0]", "i2c_sel[1]", "i2c_sel[0]", "wmask", "rfid_clk_off", "coff_off" });
            // Address 3A names only EN_SEL in bits 3..2, and addresses 3B to 3D are skipped before
            // the two mask bytes.
            m_dicReg["3A"] = new SingleRegister("3A", false, false, "", new string[] { "", "", "", "", "EN_SEL[1]", "EN_SEL[0]", "", "" });
            m_dicReg["3E"] = new SingleRegister("3E", true, false, "", new string[] { "mask1[7]", "mask1[6]", "mask1[5]", "mask1[4]", "mask1[3]", "mask1[2]", "mask1[1]", "mask1[0]" });
            m_dicReg["3F"] = new SingleRegister("3F", true, false, "", new string[] { "mask2[7]", "mask2[6]", "mask2[5]", "mask2[4]", "mask2[3]", "mask2[2]", "mask2[1]", "mask2[0]" });
            // The table jumps from 3F to 50. Addresses 50 to 53 hold the test and built-in
            // self-test fields, and 52 and 53 name their result and done bits.
            m_dicReg["50"] = new SingleRegister("50", true, false, "", new string[] { "test_out_con[7]", "test_out_con[6]", "test_out_con[5]", "test_out_con[4]", "test_out_con[3]", "test_out_con[2]", "test_out_con[1]", "test_out_con[0]" });
            m_dicReg["51"] = new SingleRegister("51", true, false, "", new string[] { "test_io_sel[1]", "test_io_sel[0]", "iotest_en", "bist_auto_en", "bist_start[3]", "bist_start[2]", "bist_start[1]", "bist_start[0]" });
            m_dicReg["52"] = new SingleRegister("52", true, false, "", new string[] { "bist_auto_done", "result2_0_cnt", "result1_0_cnt", "bist2_result[1]", "bist2_result[0]", "bist1_result", "bist2_done", "bist1_done" });
            m_dicReg["53"] = new SingleRegister("53", true, false, "", new string[] { "", "", "", "", "", "result3_0_cnt", "bist3_result", "bist3_done" });
            // Address 54 is a full 8-bit option byte.
            m_dicReg["54"] = new SingleRegister("54", true, false, "", new string[] { "jitt_option[7]", "jitt_option[6]", "jitt_option[5]", "jitt_option[4]", "jitt_option[3]", "jitt_option[2]", "jitt_option[1]", "jitt_option[0]" });
            // mon_jitt is a 10-bit value split low byte first: bits 7..0 in 55 and bits 9..8 in
            // the low two bits of 56. For mon_jitt = 0x2A5, the 55 entry holds A5 and the 56 entry
            // holds 02.
            m_dicReg["55"] = new SingleRegister("55", true, false, "", new string[] { "mon_jitt[7]", "mon_jitt[6]", "mon_jitt[5]", "mon_jitt[4]", "mon_jitt[3]", "mon_jitt[2]", "mon_jitt[1]", "mon_jitt[0]" });
            m_dicReg["56"] = new SingleRegister("56", true, false, "", new string[] { "", "", "", "", "", "", "mon_jitt[9]", "mon_jitt[8]" });

            // The locks depend on the login: they follow the value Define.LoginId holds when the
            // table is built.
            SetBitEnabled();
            // The count is taken after the locks so it reflects the finished table. The addresses
            // listed above number 66, so with no other keys present the count is 66.
            this.m_iTotalRegCnt = m_dicReg.Count;
        }

        /// <summary>
        /// This method only adds restrictions. For a non-Admin login it overwrites BitEnabled on 21
        /// registers, and for Admin it assigns nothing, so entries keep whatever flags they already
        /// carry. Moving to Admin therefore drops the locks only when the entries are rebuilt
        /// first, which RegistRegisters does before calling this.
        /// </summary>
        public override void SetBitEnabled()
        {
            // None, Engineer, Test and Work all take this branch. The lock arrays follow the name
            // order, index 0 for bit 7: in 04 the four false entries match the four empty names
            // and the four true entries match CH20..CH17, and in 29 only positions 3 and 4 stay
            // true. Registers not listed below, such as 02 or 22, are left untouched.
            if (Define.LoginId != Define.LoginIds.Admin)
            {
                // 01 i2c_id
                m_dicReg["01"].BitEnabled = new bool[] { false, true, true, true, true, true, true, true };
                // 04 CH
                m_dicReg["04"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                // 07 PWM
                m_dicReg["07"].BitEnabled = new bool[] { false, true, false, false, true, true, true, true };
                // 0A ch_cal_reset[19:16]
                m_dicReg["0A"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                // 0F ch_rst_cal
                m_dicReg["0F"].BitEnabled = new bool[] { false, false, false, false, false, false, true, true };
                // 1C normal_up_cnt_bf
                m_dicReg["1C"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                // 1D normal_up_cnt_bs
                m_dicReg["1D"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                // 1E
                m_dicReg["1E"].BitEnabled = new bool[] { false, false, true, true, true, true, true, true };
                // 1F
                m_dicReg["1F"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                // 24 sum_mode
                m_dicReg["24"].BitEnabled = new bool[] { false, true, true, true, true, true, true, true };
                // 25 MFM_SEL
                m_dicReg["25"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                // 26 EXP
                m_dicReg["26"].BitEnabled = new bool[] { false, true, true, true, true, true, true, true };
                // 28 SRST/SLEEP
                m_dicReg["28"].BitEnabled = new bool[] { false, false, false, false, false, false, true, true };
                // 29 SINK
                m_dicReg["29"].BitEnabled = new bool[] { false, false, false, true, true, false, false, false };
                // 2A RF_CH_SEL
                m_dicReg["2A"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                // 2B Shoot detect DC
                m_dicReg["2B"].BitEnabled = new bool[] { false, false, false, true, false, false, false, false };
                // 2C PWM_MAX_DUTY
                m_dicReg["2C"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                // 2D DUTY SEL[2] PWM_NDUTY[2:0]
                m_dicReg["2D"].BitEnabled = new bool[] { false, false, true, true, true, true, true, true };
                // 3A EN_SEL
                m_dicReg["3A"].BitEnabled = new bool[] { false, false, false, false, true, true, false, false };
                // 53 result3_0_cnt
                m_dicReg["53"].BitEnabled = new bool[] { false, false, false, false, false, true, true, true };
                // 56 jitter
                m_dicReg["56"].BitEnabled = new bool[] { false, false, false, false, false, false, true, true };
            }
        }
    }
}
