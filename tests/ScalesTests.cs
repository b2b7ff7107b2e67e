/*
 * Tests the scale layer of the metrological module against the native core shared by the
 * "NativeCore" collection. The static Scales helper loads a scale through an emulator command,
 * creates internal scales through the RalneNia.ScaleManager singleton and deletes every scale the
 * manager lists. ScalesTests calls Clear both in its constructor and in Dispose, so each test
 * starts and ends with no scales whatever it left behind. The tests then create scales, load them,
 * and read them back through EVDELIX.Scale, EVDELIX.DigitalScale and the TelriVan.Scale driver
 * objects the manager hands out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CbCommunication;
using ScaleDefinition;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The scales of the native core (the framework.exe stand-in) as the metrological module sees
    /// them: added and deleted through RalneNia.ScaleManager, loaded with the emulator's
    /// Emulator.SetWeight.
    /// </summary>
    public static class Scales
    {
        /// <summary>
        /// Builds the command XML by plain concatenation, so the scale name and weight text go in
        /// exactly as given, for example "1.250". The bool is written through its ToString, which
        /// gives "True" or "False". The default leaves the load stable.
        /// </summary>
        public static void SetWeight(string scale, string weight, bool stable = true)
        {
            LocalCommandManager.SendCommand("<Command><Name>Emulator.SetWeight</Name><Data><Scale Value=\"" + scale + "\"/><Weight Value=\""
                + weight + "\"/><Stable Value=\"" + stable + "\"/></Data></Command>");
        }

        /// <summary>Deletes every scale of the core through the manager, summing scales first.</summary>
        public static void Clear()
        {
            // The manager is a singleton, so this sees every scale the tests have created, not
            // only those of one test.
            RalneNia.ScaleManager manager = RalneNia.ScaleManager.Instance;
            // Deletes in descending name order. OrderByDescending buffers all names before the
            // first delete runs, so the loop is not disturbed if a delete changes or reloads
            // ScaleNameList.
            foreach (string name in manager.ScaleNameList.OrderByDescending(n => n))
                manager.DeleteScale(name);
        }

        /// <summary>A new internal scale (a digital board with four cells), unloaded.</summary>
        public static string AddInternal()
        {
            // Later calls address the scale only by this name, so it is turned into a string here.
            string name = RalneNia.ScaleManager.Instance.AddInternalScale().InstanceName.ToString();
            // Loads zero, stable, so a new scale starts from a known reading rather than whatever
            // the emulator holds.
            SetWeight(name, "0");
            return name;
        }
    }

    /// <summary>
    /// Tests in one xunit collection run one at a time and share its fixture. That matters here
    /// because every test clears and rebuilds the scales of the one core.
    /// </summary>
    [Collection("NativeCore")]
    public class ScalesTests : IDisposable
    {
        /// <summary>
        /// The NativeCore fixture is taken only so xunit creates it before the first test; it is
        /// not used in the body.
        /// </summary>
        public ScalesTests(NativeCore core)
        {
            // Clearing first removes scales a test in another class may have left.
            Scales.Clear();
        }

        public void Dispose()
        {
            Scales.Clear();
        }

        /// <summary>
        /// Creates one scale of each kind through the manager and checks how the core reports its
        /// type.
        /// </summary>
        [Fact]
        public void ScaleManagerAddsListsAndDeletesEveryKindOfScale()
        {
            RalneNia.ScaleManager manager = RalneNia.ScaleManager.Instance;
            string a = manager.AddInternalScale().InstanceName.ToString();
            string b = manager.AddEmula("COM3").InstanceName.ToString();
            string c = manager.AddSerialScale("CMA", "COM2").InstanceName.ToString();
            string d = manager.AddNetScale("127.0.0.1", "4001", "CMA", "Remote").InstanceName.ToString();
            // A sum scale's setting is its member names joined with "+", and GetSumSetting returns
            // that string unchanged.
            string sum = manager.AddSumScale(a + "+" + b).InstanceName.ToString();
            string cfgSum = manager.AddCfgSumScale(a + "+" + c).InstanceName.ToString();

            Assert.Equal(ScaleType.INTERNAL, EVDELIX.Scale.GetScaleType(a));
            // A scale added with AddEmula on a port still reports INTERNAL, and a serial scale
            // reports REPEATER.
            Assert.Equal(ScaleType.INTERNAL, EVDELIX.Scale.GetScaleType(b));
            Assert.Equal(ScaleType.REPEATER, EVDELIX.Scale.GetScaleType(c));
            Assert.Equal(ScaleType.REMOTE, EVDELIX.Scale.GetScaleType(d));
            Assert.Equal(ScaleType.SUM_STD, EVDELIX.Scale.GetScaleType(sum));
            Assert.Equal(ScaleType.SUM_CFG, EVDELIX.Scale.GetScaleType(cfgSum));
            Assert.Equal(a + "+" + b, EVDELIX.Scale.GetSumSetting(sum));
            // Only the four device scales are summable; neither sum scale is listed. The list is
            // sorted because the core's order is not part of the check.
            Assert.Equal(new[] { a, b, c, d }, EVDELIX.Scale.GetSummableScale().OrderBy(n => n));

            // A delete reloads the list from the core.
            manager.DeleteScale(cfgSum);
            // cfgSum is deleted before c, the member it sums.
            manager.DeleteScale(c);
            Assert.Equal(new[] { a, b, d, sum }, manager.ScaleNameList.OrderBy(n => n));
            // GetScaleList returns every name followed by ";", with no other separator. For names
            // a, b, d and sum that is "a;b;d;sum;", in that order.
            Assert.Equal(string.Join("", new[] { a, b, d, sum }.Select(n => n + ";")), TelriVan.Communication.ScaleCommandManager.GetScaleList());
        }

        [Fact]
        public void ANamedScaleWeighsTaresZeroesAndChangesUnit()
        {
            string a = Scales.AddInternal();
            Scales.SetWeight(a, "1.250");

            // Gross is the value with three decimals followed by the unit. With no tare set, net
            // equals gross (1.25).
            Assert.Equal("1.250 kg", EVDELIX.Scale.GetGross(a).sValue);
            Assert.Equal(1.25f, EVDELIX.Scale.GetNet(a).fValue);
            Assert.True(EVDELIX.Scale.GetStatus(a).StableWeight);

            // Autotare takes the current 1.250 as tare. At a load of 2.000 the net is therefore
            // 2.000 − 1.250 = 0.750.
            Assert.True(EVDELIX.Scale.Autotare(a));
            Scales.SetWeight(a, "2.000");
            Assert.Equal("1.250 kg", EVDELIX.Scale.GetTare(a).sValue);
            Assert.Equal("0.750", EVDELIX.Scale.GetNet(a).sNumericValue);
            Assert.Equal(TareTypeEnum.T, EVDELIX.Scale.GetScaleData(a).TareSet);

            Assert.True(EVDELIX.Scale.ClearTare(a));
            // A preset tare replaces the cleared one, giving a net of 2.000 − 0.500 = 1.500.
            Assert.True(EVDELIX.Scale.SetTare(a, "0.500"));
            Assert.True(EVDELIX.Scale.CheckPresetTare(a));
            Assert.Equal("1.500", EVDELIX.Scale.GetNet(a).sNumericValue);
            Assert.True(EVDELIX.Scale.GetTareStatus(a).ValidValue);

            // ChangeUnit toggles the unit. The second call at the end of this block returns the
            // scale to kg for the checks that follow.
            Assert.True(EVDELIX.Scale.ChangeUnit(a));
            Assert.Equal("lb", EVDELIX.Scale.GetMeasureUnit(a));
            Assert.Equal("lb", EVDELIX.Scale.GetGross(a).sUdM);
            Assert.True(EVDELIX.Scale.ChangeUnit(a));

            Assert.True(EVDELIX.Scale.ClearTare(a));
            // A small load of 0.100 is zeroed, after which gross reads 0 and the scale reports
            // centre zero.
            Scales.SetWeight(a, "0.100");
            Assert.True(EVDELIX.Scale.Zero(a));
            Assert.Equal(0f, EVDELIX.Scale.GetGross(a).fValue);
            Assert.True(EVDELIX.Scale.GetCenterZero(a));
        }

        [Fact]
        public void AnUnknownScaleNameRaisesInvalidName()
        {
            // A scale exists, so the exception comes from the unknown name "Z" and not from an
            // empty manager.
            Scales.AddInternal();
            Assert.Throws<EVDELIX.InvalidNameException>(() => EVDELIX.Scale.GetGross("Z"));
            Assert.Throws<EVDELIX.InvalidNameException>(() => EVDELIX.DigitalScale.GetCellNo("Z"));
        }

        [Fact]
        public void ADigitalScaleGivesItsCellsData()
        {
            string a = Scales.AddInternal();
            Scales.SetWeight(a, "2.000");

            // An internal scale has four cells.
            Assert.Equal(4, EVDELIX.DigitalScale.GetCellNo(a));
            Assert.Equal(4, EVDELIX.DigitalScale.GetCellsWeight(a).Count);
            // A 2.000 kg load spread over four cells gives 2.000 / 4 = 0.500 kg on the first cell.
            Assert.Equal("0.500 kg", EVDELIX.DigitalScale.GetCellsWeight(a)[0]);
            Assert.True(EVDELIX.DigitalScale.GetCellStatus(a).All(s => s.ValidValue));
            IDCellStatus cell = EVDELIX.DigitalScale.GetCellDiagnostic(a, 2);
            Assert.Equal(2, cell.Address);
            // The cell serial is "C", then the scale name, then the address padded to five digits:
            // address 2 gives "00002".
            Assert.Equal("C" + a + "00002", cell.Serial);
            // Address 5 is past the four cells, so no diagnostic is returned.
            Assert.Null(EVDELIX.DigitalScale.GetCellDiagnostic(a, 5));
        }

        [Fact]
        public void ParametersAreChangedInParameterModeAndSaved()
        {
            string a = Scales.AddInternal();
            TelriVan.Scale scale = RalneNia.ScaleManager.Instance.GetScale(a);

            // Parameters are read and written only between EnterParamMode and ExitParamMode.
            Assert.True(scale.EnterParamMode());
            Assert.Equal("30", scale.PARAM_MAX);
            scale.PARAM_MAX = "60";
            // Assigning a parameter sets IsConfigurationModified; SaveParameters clears it again.
            Assert.True(scale.IsConfigurationModified);
            scale.SaveParameters();
            Assert.False(scale.IsConfigurationModified);
            Assert.True(scale.ExitParamMode());

            // Read back by a fresh driver object.
            TelriVan.Scale again = new RalneNia.ScaleDevice.MetroScale(a);
            again.LoadParameters();
            Assert.Equal("60", again.PARAM_MAX);
            // The core formats the new maximum with three decimals and the unit.
            Assert.Equal("60.000 kg", EVDELIX.Scale.GetMaxLoad(a));
        }

        [Fact]
        public void ParametersNotSavedAreDroppedAtExit()
        {
            string a = Scales.AddInternal();
            TelriVan.Scale scale = RalneNia.ScaleManager.Instance.GetScale(a);

            scale.EnterParamMode();
            scale.PARAM_PESMIN = "40";
            // The change to 40 is never saved, so leaving parameter mode discards it, and
            // reloading gives the default of 20.
            Assert.True(scale.ExitParamMode());

            scale.LoadParameters();
            Assert.Equal("20", scale.PARAM_PESMIN);
        }

        [Fact]
        public void CalibrationRecordsZeroAndFullScale()
        {
            string a = Scales.AddInternal();
            TelriVan.Scale scale = RalneNia.ScaleManager.Instance.GetScale(a);
            // Calibration needs parameter mode, which is left only at the end of the test.
            scale.EnterParamMode();

            Scales.SetWeight(a, "0");
            Assert.True(scale.RecordZero());
            // The calibration weight must match the 10 loaded before RecordFullScale.
            scale.CalibrationWeight = "10";
            Assert.Equal("10", scale.CalibrationWeight);
            Scales.SetWeight(a, "10");
            Assert.True(scale.RecordFullScale());
            Assert.True(scale.FinishCalibration());
            // The counts are sampled while the 10 kg load is still on the scale; the reloaded
            // PARAM_C_FS must equal them.
            string counts = scale.GetSamplingValue();

            scale.LoadParameters();
            Assert.Equal("100000", scale.PARAM_C_ZERO);
            Assert.Equal(counts, scale.PARAM_C_FS);
            Assert.Equal("10", scale.PARAM_P_FS);
            scale.ExitParamMode();
        }

        [Fact]
        public void CellDiagnosticsAndErrorsOfAScale()
        {
            string a = Scales.AddInternal();
            TelriVan.Scale scale = RalneNia.ScaleManager.Instance.GetScale(a);

            Assert.True(scale.IsDigital);
            Assert.True(scale.HasCells);
            Assert.Equal(4, scale.CellsNo);
            // The third cell reports a 12.0 supply.
            Assert.Equal(12.0m, scale.Cell3Diagnostics.PowerSupply);
            bool erasable = false;
            // An unloaded new scale has no errors. The ref flag receives whether the errors can be
            // erased.
            Assert.Empty(scale.GetErrorList(ref erasable));

            // A load of 100 is over the 30 that a fresh scale reports as PARAM_MAX. The error list
            // then holds a single empty string and is not erasable.
            Scales.SetWeight(a, "100");
            Assert.Equal(new[] { "" }, scale.GetErrorList(ref erasable));
            Assert.False(erasable);
        }
    }
}
