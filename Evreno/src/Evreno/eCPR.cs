using System;
using Evreno;
using SUI;

namespace Evreno
{
    /// <summary>
    /// Manikin models. (values must match values defined in SUI-Sender)
    /// </summary>
    public enum Manikin
    {
        /// <summary>
        /// Each value is the ASCII code of the letter in its comment, and must stay equal to the
        /// value in SUI-Sender. Letters without an entry have no model.
        /// </summary>
        HalS1000 = 65,//'A'
        Newborn = 66,//'B'
        CodeBlueAdult = 67,//'C'
        CodeBluePedi = 68,//'D'
        ECG12 = 69,//'E'
        CodeBlueInfant = 70,//'F'
        CodeBlueNewborn = 71,//'G'
        Hal = 72,//'H'
        MoesNewborn = 74,//'J'
        CombatHal = 75,//'K'
        LungCompliance = 76,//'L'
        MoesNoelle = 77,//'M'
        Noelle = 78,//'N'
        Infant = 79,//'O'
        Pediatric = 80,//'P'
        Susie = 83,//'S'
        SurgicalChloe = 85,//'U'
        /// <summary>
        /// Lowercase codes are distinct from the uppercase ones, so 'f' (102) is not 'F' (70).
        /// </summary>
        Fetus = 102,//'f'
        Premie = 112,//'p'
    };

    /// <summary>
    /// External sound channels: stereo, left-channel only or right-channel only.
    /// The sound level functionality scales output with the channel selection.
    /// </summary>
    public enum SoundChannel { Left = 0, Both = 1, Right = 2 };

    public enum detailType: int
    {
        None	= -1,
        Cephalic = 0,
        Airway = 1,
        Breathing = 2,
        Cardiac = 3,
        Circulation= 4,
        Bowel = 5,
        Environment = 6,
        Trauma_Arm= 7,
        Trauma_Leg = 8,
        Uterus = 9,
        UA = 10,
        /// <summary>
        /// UA and FHR are 10 and 11 here but 11 and 12 in sensorType, so a cast between the two
        /// enums gives a different item.
        /// </summary>
        FHR = 11,
        BP_Cuff = 12,
        PulseOx = 13,
        ET_Tube= 14,
        Syringe = 15
    };

    /// <summary>
    /// Sensor types. (values must match message declarations defined in SUI-Sender)
    /// </summary>
	public enum sensorType
	{
		SpO2_Probe=0,
		SpO2_Postducal=1,
		ECG_Leads=2,
		Resp_Monitor=3,
		Thermometer=4,
		NIBP_Cuff=5,
		NIBP_Cuff_Leg=6,
		ABP_cannula=7,
		Cap_Refill_Time=8,
		Capnography=9,
		CV_catheter=10,
		UA=11,
		FHR=12,
		Swan_Ganz=13
	};

    /// <summary>
    /// External event types. (values must agree with message declarations in SUI-Sender)
    /// </summary>
    public enum eventType : int {
        /// <summary>
        /// Values are implicit from Shock = 0, so None is 11. Inserting or reordering entries
        /// shifts every later value out of step with SUI-Sender.
        /// </summary>
        Shock = 0, ShockSync, ShockAED, Compression, Ventilation, Intubation, PMSpike, Pacing, DrugGiven, SetO2Flow,
        Dystocia, None
    };

    /// <summary>
    /// Share the rhythm type.
    /// </summary>
    public enum rhythmType { standard, miModel, designer };

    /// <summary>
    /// Comm IP statuses.
    /// </summary>
    public enum commIPStatus : int { notConnected, waiting, connected };

    /// <summary>
    /// With noChange at -1, Off is 0 and On is 1.
    /// </summary>
    public enum toggleState { noChange = -1, Off, On };

    /// <summary>
    /// Other and NotSpecified sit at 254 and 255, so routes added to the list must stay below 254.
    /// </summary>
    public enum drugRoute : int { IV_Push, IV_Infusion, Per_Oral, IM, IO, SubQ, Inhalation, Topical, Rectal, Intraspinal,ET,LMA, Other = 254, NotSpecified = 255 };
    public enum drugUnit : int { ug, mg, g, ug_kg, mg_kg, g_kg, U, U_kg, mL, perCent, mEq, mEq_kg, mEq_mL, mL_kg, mg_mL, mcg_kg_min, Other = 254, NotSpecified = 255 };
}
namespace SUI
{
    /// <summary>
    /// CPR Actions.
    /// </summary>
    public enum CPRAction { Compressions, Ventilations, Compressions_Ventilations, No_Evaluation };

    /// <summary>
    /// Three types of non-sensed, non-manikin, electrical therapy.
    /// </summary>
    public enum ElectricalTherapyType {Defibrillation,Cardioversion,Non_Sync_Shock,Pacing}

    public enum ManikinCommType: int {DirectSerial=0,RF_Old=1,RF_New=2,TCP_IP=3};

    public enum ManikinSkinColor {White,Latino,AfricanAmerican}

    public enum responseType{Off,Prompt,AutomaticOnUnits,AutomaticOnNumbers}

    /// <summary>
    /// SUI Power States.
    /// </summary>
    public enum SUIPower : int { Off = 0, StandBy, On, turningOn, turningStandBy, turningOff, Resetting };
    
    public enum relativeState : int { noChange = -1, Absolute, Positive, Negative} ;
}
