// Stand-in for the script's hidden-string accessor. The script keeps its own texts hidden and reaches them by
// integer id (or by name) through several spellings below. None of them decodes anything or holds any text: all of
// them forward to HiddenText.Text, which gives "#" followed by the id or name, e.g. Text(780) is "#780" and
// Text("UnitPrefix") is "#UnitPrefix". The same id always gives the same placeholder.
namespace fire
{
    public static class HiddenText
    {
        public static string Text(int id)
        {
            return "#" + id;
        }

        public static string Text(string name)
        {
            return "#" + name;
        }
    }

    /// <summary>
    /// Reached as A.Texts.Get(id) and A._(name).
    /// </summary>
    public static class A
    {
        public static readonly TextById Texts = new TextById();

        public static string _(string name)
        {
            return HiddenText.Text(name);
        }
    }

    public class TextById
    {
        public string Get(int id)
        {
            return HiddenText.Text(id);
        }
    }

    /// <summary>
    /// Reached as StringTable.Instance.Get(id); a class of its own, since StringTable already has a static Get(int).
    /// </summary>
    public class StringTableInstance
    {
        public string Get(int id)
        {
            return HiddenText.Text(id);
        }
    }

    public static class StringTable
    {
        public static readonly StringTableInstance Instance = new StringTableInstance();

        public static string Get(int id)
        {
            return HiddenText.Text(id);
        }
    }

    public static class StringManipulator
    {
        public static string StartupStuff(int id)
        {
            return HiddenText.Text(id);
        }
    }

    public static class StringDecryptor
    {
        public static string Decrypt(int id)
        {
            return HiddenText.Text(id);
        }
    }

    public static class LangArray
    {
        public static string lang(int id)
        {
            return HiddenText.Text(id);
        }
    }

    /// <summary>
    /// Strings.Get(id), and one property for each named text: a few are known by id, the rest give "#" + their name.
    /// </summary>
    public static class Strings
    {
        public static string Get(int id)
        {
            return HiddenText.Text(id);
        }

        public static string ActionUnavailable => HiddenText.Text(nameof(ActionUnavailable));
        public static string AlreadyOnShift => HiddenText.Text(nameof(AlreadyOnShift));
        public static string AssessAnimEnter => HiddenText.Text(1230);
        public static string AssessAnimLoop => HiddenText.Text(1255);
        public static string AssessAnimSet => HiddenText.Text(1219);
        public static string AssessingPatient => HiddenText.Text(nameof(AssessingPatient));
        public static string AudioBankName => HiddenText.Text(nameof(AudioBankName));
        public static string AxeHazError => HiddenText.Text(nameof(AxeHazError));
        public static string BaseballBatName => HiddenText.Text(nameof(BaseballBatName));
        public static string CalloutNotOnMission => HiddenText.Text(nameof(CalloutNotOnMission));
        public static string CarryAnimName => HiddenText.Text(nameof(CarryAnimName));
        public static string CarryAnimSet => HiddenText.Text(nameof(CarryAnimSet));
        public static string CriticalCondition => HiddenText.Text(nameof(CriticalCondition));
        public static string CriticalDetail => HiddenText.Text(nameof(CriticalDetail));
        public static string EMSAlreadyCalled => HiddenText.Text(nameof(EMSAlreadyCalled));
        public static string EMSCalled => HiddenText.Text(nameof(EMSCalled));
        public static string EquipmentDropped => HiddenText.Text(nameof(EquipmentDropped));
        public static string EquipmentStored => HiddenText.Text(nameof(EquipmentStored));
        public static string ExtinguisherError => HiddenText.Text(nameof(ExtinguisherError));
        public static string FDInside => HiddenText.Text(841);
        public static string FDInside1 => HiddenText.Text(780);
        public static string FDInside2 => HiddenText.Text(805);
        public static string FDSpawnName => HiddenText.Text(nameof(FDSpawnName));
        public static string FallbackCamActive => HiddenText.Text(nameof(FallbackCamActive));
        public static string FireAxeError => HiddenText.Text(nameof(FireAxeError));
        public static string FireAxeModel => HiddenText.Text(nameof(FireAxeModel));
        public static string FirefighterModel => HiddenText.Text(nameof(FirefighterModel));
        public static string FormDisabled => HiddenText.Text(nameof(FormDisabled));
        public static string FormError => HiddenText.Text(nameof(FormError));
        public static string GetSoundIdNative => HiddenText.Text(nameof(GetSoundIdNative));
        public static string HELIInside => HiddenText.Text(824);
        public static string HoldPropNativeA => HiddenText.Text(nameof(HoldPropNativeA));
        public static string HoldPropNativeB => HiddenText.Text(nameof(HoldPropNativeB));
        public static string HoodAnimName => HiddenText.Text(nameof(HoodAnimName));
        public static string HoodAnimSet => HiddenText.Text(nameof(HoodAnimSet));
        public static string HoseError => HiddenText.Text(nameof(HoseError));
        public static string HudNative => HiddenText.Text(2856);
        public static string IsAttachedNative => HiddenText.Text(nameof(IsAttachedNative));
        public static string IsTouchingNative => HiddenText.Text(nameof(IsTouchingNative));
        public static string LSFDInside => HiddenText.Text(900);
        public static string LSFDInside1 => HiddenText.Text(858);
        public static string LSFDInside2 => HiddenText.Text(881);
        public static string LSFDSpawnName => HiddenText.Text(nameof(LSFDSpawnName));
        public static string LadderError => HiddenText.Text(nameof(LadderError));
        public static string LadderOnBoard => HiddenText.Text(nameof(LadderOnBoard));
        public static string LadderTruckModel => HiddenText.Text(nameof(LadderTruckModel));
        public static string LightNative => HiddenText.Text(nameof(LightNative));
        public static string MenuNative => HiddenText.Text(nameof(MenuNative));
        public static string NoEquipmentVehicle => HiddenText.Text(nameof(NoEquipmentVehicle));
        public static string NoLadderAvailable => HiddenText.Text(nameof(NoLadderAvailable));
        public static string NoPatientForEMS => HiddenText.Text(nameof(NoPatientForEMS));
        public static string NoPatientNearby => HiddenText.Text(nameof(NoPatientNearby));
        public static string NoTarget => HiddenText.Text(nameof(NoTarget));
        public static string NotAvailableForCallout => HiddenText.Text(nameof(NotAvailableForCallout));
        public static string NotOnMission => HiddenText.Text(nameof(NotOnMission));
        public static string NothingToPickUp => HiddenText.Text(nameof(NothingToPickUp));
        public static string OxygenApplied => HiddenText.Text(nameof(OxygenApplied));
        public static string OxygenError => HiddenText.Text(nameof(OxygenError));
        public static string ParamedicModel => HiddenText.Text(nameof(ParamedicModel));
        public static string PlacingLadder => HiddenText.Text(nameof(PlacingLadder));
        public static string PlaySoundFromObjectNative => HiddenText.Text(nameof(PlaySoundFromObjectNative));
        public static string PullAnimName => HiddenText.Text(5705);
        public static string PullAnimSet => HiddenText.Text(5690);
        public static string RadarNative => HiddenText.Text(nameof(RadarNative));
        public static string ReleaseSoundNative => HiddenText.Text(nameof(ReleaseSoundNative));
        public static string ReportPart1 => HiddenText.Text(nameof(ReportPart1));
        public static string ReportPart2 => HiddenText.Text(nameof(ReportPart2));
        public static string ReportPart3 => HiddenText.Text(nameof(ReportPart3));
        public static string RequestAnimsNative => HiddenText.Text(nameof(RequestAnimsNative));
        public static string RequestAudioNative => HiddenText.Text(nameof(RequestAudioNative));
        public static string RequestModelNative => HiddenText.Text(nameof(RequestModelNative));
        public static string SBFDInside => HiddenText.Text(919);
        public static string SBFDSpawnName => HiddenText.Text(nameof(SBFDSpawnName));
        public static string SprayPtfxName => HiddenText.Text(nameof(SprayPtfxName));
        public static string SpraySoundName => HiddenText.Text(nameof(SpraySoundName));
        public static string StableCondition => HiddenText.Text(nameof(StableCondition));
        public static string StableDetail => HiddenText.Text(nameof(StableDetail));
        public static string StartMissionFirst => HiddenText.Text(nameof(StartMissionFirst));
        public static string StartPtfxNative => HiddenText.Text(nameof(StartPtfxNative));
        public static string StatusAvailable => HiddenText.Text(nameof(StatusAvailable));
        public static string StatusBusy => HiddenText.Text(nameof(StatusBusy));
        public static string StopPtfxNative => HiddenText.Text(nameof(StopPtfxNative));
        public static string StopSoundNative => HiddenText.Text(nameof(StopSoundNative));
        public static string StretcherError => HiddenText.Text(nameof(StretcherError));
        public static string TargetInVeh => HiddenText.Text(nameof(TargetInVeh));
        public static string TargetMissing => HiddenText.Text(nameof(TargetMissing));
        public static string TargetTooFarFromStretcher => HiddenText.Text(nameof(TargetTooFarFromStretcher));
        public static string TargetWrongPlace => HiddenText.Text(nameof(TargetWrongPlace));
        public static string TreatmentCancelled => HiddenText.Text(nameof(TreatmentCancelled));
        public static string TreatmentStarted => HiddenText.Text(nameof(TreatmentStarted));
        public static string UnitChangeLocked => HiddenText.Text(nameof(UnitChangeLocked));
        public static string UnitPrefix => HiddenText.Text(nameof(UnitPrefix));
        public static string UnitSuffix => HiddenText.Text(nameof(UnitSuffix));
    }
}
