namespace SUI.Resources {
    using System;
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class GlobalStringResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Internal Rotation.
        /// </summary>
        internal static string internal_rotation {
            get {
                return ResourceManager.GetString("internal_rotation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interruption Time.
        /// </summary>
        internal static string Interruption_Time {
            get {
                return ResourceManager.GetString("Interruption_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interruption Time / No Flow Time.
        /// </summary>
        internal static string INTERRUPTION_TIME_NO_FLOW {
            get {
                return ResourceManager.GetString("INTERRUPTION_TIME_NO_FLOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to interval.
        /// </summary>
        internal static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intraspinal.
        /// </summary>
        internal static string Intraspinal {
            get {
                return ResourceManager.GetString("Intraspinal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intubated correct.
        /// </summary>
        internal static string Intubated_correct {
            get {
                return ResourceManager.GetString("Intubated_correct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intubated too deep Left lung disabled.
        /// </summary>
        internal static string Intubated_too_deep_LEFT_LUNG_DISABLED {
            get {
                return ResourceManager.GetString("Intubated_too_deep_LEFT_LUNG_DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid age input.
        /// </summary>
        internal static string Invalid_Age_Input {
            get {
                return ResourceManager.GetString("Invalid_Age_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid amount.
        /// </summary>
        internal static string Invalid_amount {
            get {
                return ResourceManager.GetString("Invalid_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid file.
        /// </summary>
        internal static string Invalid_file {
            get {
                return ResourceManager.GetString("Invalid_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid File!.
        /// </summary>
        internal static string Invalid_File_Exclamation {
            get {
                return ResourceManager.GetString("Invalid_File_Exclamation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid height input.
        /// </summary>
        internal static string Invalid_Height_Input {
            get {
                return ResourceManager.GetString("Invalid_Height_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Input.
        /// </summary>
        internal static string invalid_input {
            get {
                return ResourceManager.GetString("invalid_input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid input.
        /// </summary>
        internal static string Invalid_Input_Capitalized {
            get {
                return ResourceManager.GetString("Invalid_Input_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Input of Cardiac Output.
        /// </summary>
        internal static string Invalid_input_of_Cardiac_Output {
            get {
                return ResourceManager.GetString("Invalid_input_of_Cardiac_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Input of Expiratory Reserve.
        /// </summary>
        internal static string Invalid_input_of_Expiratory_Reserve {
            get {
                return ResourceManager.GetString("Invalid_input_of_Expiratory_Reserve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Input of Inspiratory Reserve.
        /// </summary>
        internal static string Invalid_input_of_Inspiratory_Reserve {
            get {
                return ResourceManager.GetString("Invalid_input_of_Inspiratory_Reserve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Input of Reserve Volume.
        /// </summary>
        internal static string Invalid_input_of_Reserve_Volume {
            get {
                return ResourceManager.GetString("Invalid_input_of_Reserve_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Input of Tidal Volume.
        /// </summary>
        internal static string Invalid_input_of_Tidal_Volume {
            get {
                return ResourceManager.GetString("Invalid_input_of_Tidal_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid inputs.
        /// </summary>
        internal static string Invalid_Inputs {
            get {
                return ResourceManager.GetString("Invalid_Inputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid IP or Port (valid value range: 0-9,999).
        /// </summary>
        internal static string Invalid_IP_or_Port {
            get {
                return ResourceManager.GetString("Invalid_IP_or_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Number.
        /// </summary>
        internal static string Invalid_Number {
            get {
                return ResourceManager.GetString("Invalid_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Path Settings.
        /// </summary>
        internal static string Invalid_Path_Settings {
            get {
                return ResourceManager.GetString("Invalid_Path_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid patient. Please select a patient from the registry to start a new scenario..
        /// </summary>
        internal static string Invalid_patient_Please_select {
            get {
                return ResourceManager.GetString("Invalid_patient_Please_select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Port entry.
        /// </summary>
        internal static string Invalid_Port_entry {
            get {
                return ResourceManager.GetString("Invalid_Port_entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid scenario file.
        /// </summary>
        internal static string Invalid_scenario_file {
            get {
                return ResourceManager.GetString("Invalid_scenario_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid scenario name. Please enter a valid name for the new scenario..
        /// </summary>
        internal static string Invalid_Scenario_Name_Please_enter {
            get {
                return ResourceManager.GetString("Invalid_Scenario_Name_Please_enter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Serial Number.
        /// </summary>
        internal static string Invalid_Serial_Number {
            get {
                return ResourceManager.GetString("Invalid_Serial_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid weight input.
        /// </summary>
        internal static string Invalid_Weight_Input {
            get {
                return ResourceManager.GetString("Invalid_Weight_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I/O.
        /// </summary>
        internal static string IO {
            get {
                return ResourceManager.GetString("IO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP found for the network adapter.
        /// </summary>
        internal static string IP_found {
            get {
                return ResourceManager.GetString("IP_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP is not available.
        /// </summary>
        internal static string IP_not_available {
            get {
                return ResourceManager.GetString("IP_not_available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is a.
        /// </summary>
        internal static string is_a {
            get {
                return ResourceManager.GetString("is_a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is empty.
        /// </summary>
        internal static string is_empty {
            get {
                return ResourceManager.GetString("is_empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is not listed first enable the adapter.
        /// </summary>
        internal static string is_not_listed_first_enable_the_adapter {
            get {
                return ResourceManager.GetString("is_not_listed_first_enable_the_adapter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is reserved keyword and may not be used.
        /// </summary>
        internal static string is_reserved_keyword_and_may_not_be_used {
            get {
                return ResourceManager.GetString("is_reserved_keyword_and_may_not_be_used", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Isobologram plasma concentration.
        /// </summary>
        internal static string Isobologram_plasma_concentration {
            get {
                return ResourceManager.GetString("Isobologram_plasma_concentration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is recommended to enable &quot;Smart pacing&quot; mode for the pacing voltage mode..
        /// </summary>
        internal static string It_is_recommended_to_enable_Smart {
            get {
                return ResourceManager.GetString("It_is_recommended_to_enable_Smart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It will be automatically adjusted.
        /// </summary>
        internal static string It_will_be_automatically_adjusted {
            get {
                return ResourceManager.GetString("It_will_be_automatically_adjusted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Italian.
        /// </summary>
        internal static string Italian {
            get {
                return ResourceManager.GetString("Italian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to item with the same context (name has exists).
        /// </summary>
        internal static string item_with_the_same_context_name_exists {
            get {
                return ResourceManager.GetString("item_with_the_same_context_name_exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IUPC.
        /// </summary>
        internal static string IUPC {
            get {
                return ResourceManager.GetString("IUPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IV Infusion.
        /// </summary>
        internal static string IV_Infusion {
            get {
                return ResourceManager.GetString("IV_Infusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IV Pain Med &quot;{0}&quot; is starting..
        /// </summary>
        internal static string IV_pain_meds {
            get {
                return ResourceManager.GetString("IV_pain_meds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IV Push.
        /// </summary>
        internal static string IV_Push {
            get {
                return ResourceManager.GetString("IV_Push", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IV started.
        /// </summary>
        internal static string IV_started {
            get {
                return ResourceManager.GetString("IV_started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jan.
        /// </summary>
        internal static string JAN {
            get {
                return ResourceManager.GetString("JAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Japanese.
        /// </summary>
        internal static string Japanese {
            get {
                return ResourceManager.GetString("Japanese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jogging.
        /// </summary>
        internal static string Jogging {
            get {
                return ResourceManager.GetString("Jogging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joules.
        /// </summary>
        internal static string Joules {
            get {
                return ResourceManager.GetString("Joules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jul.
        /// </summary>
        internal static string JUL {
            get {
                return ResourceManager.GetString("JUL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jun.
        /// </summary>
        internal static string JUN {
            get {
                return ResourceManager.GetString("JUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Junctional.
        /// </summary>
        internal static string Junctional {
            get {
                return ResourceManager.GetString("Junctional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Key Event.
        /// </summary>
        internal static string Key_Event {
            get {
                return ResourceManager.GetString("Key_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kg.
        /// </summary>
        internal static string kg {
            get {
                return ResourceManager.GetString("kg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kill to update language selection.
        /// </summary>
        internal static string Kill_to_update_language {
            get {
                return ResourceManager.GetString("Kill_to_update_language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kilogram.
        /// </summary>
        internal static string kilogram {
            get {
                return ResourceManager.GetString("kilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kilos.
        /// </summary>
        internal static string kilos {
            get {
                return ResourceManager.GetString("kilos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Knee Pressure.
        /// </summary>
        internal static string Knee_Pressure {
            get {
                return ResourceManager.GetString("Knee_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Korean.
        /// </summary>
        internal static string Korean {
            get {
                return ResourceManager.GetString("Korean", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Korotkoff Sounds.
        /// </summary>
        internal static string Korotkoff_Sounds {
            get {
                return ResourceManager.GetString("Korotkoff_Sounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lab report with the same name already exists!.
        /// </summary>
        internal static string lab_report_with_the_same_name_already {
            get {
                return ResourceManager.GetString("lab_report_with_the_same_name_already", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lab report with the same name exists.
        /// </summary>
        internal static string lab_report_with_the_same_name_exists {
            get {
                return ResourceManager.GetString("lab_report_with_the_same_name_exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lab template with the same name.
        /// </summary>
        internal static string lab_template_with_the_same_name {
            get {
                return ResourceManager.GetString("lab_template_with_the_same_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to labor.
        /// </summary>
        internal static string labor {
            get {
                return ResourceManager.GetString("labor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor Scenario.
        /// </summary>
        internal static string Labor_Scenario {
            get {
                return ResourceManager.GetString("Labor_Scenario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Labor type.
        /// </summary>
        internal static string Labor_type {
            get {
                return ResourceManager.GetString("Labor_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string language_Caption {
            get {
                return ResourceManager.GetString("language_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language Setup.
        /// </summary>
        internal static string Language_Setup {
            get {
                return ResourceManager.GetString("Language_Setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Laryngospasm.
        /// </summary>
        internal static string Laryngospasm {
            get {
                return ResourceManager.GetString("Laryngospasm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last calibration.
        /// </summary>
        internal static string Last_calibration {
            get {
                return ResourceManager.GetString("Last_calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last shock time interval cannot be more than 24 hours old since the Smart Pads are fully charged..
        /// </summary>
        internal static string Last_shock_time_interval {
            get {
                return ResourceManager.GetString("Last_shock_time_interval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Late Decels.
        /// </summary>
        internal static string Late_Decels {
            get {
                return ResourceManager.GetString("Late_Decels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout.
        /// </summary>
        internal static string Layout {
            get {
                return ResourceManager.GetString("Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LBBB.
        /// </summary>
        internal static string LBBB {
            get {
                return ResourceManager.GetString("LBBB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lbs.
        /// </summary>
        internal static string lbs {
            get {
                return ResourceManager.GetString("lbs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to left.
        /// </summary>
        internal static string left {
            get {
                return ResourceManager.GetString("left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Atrium.
        /// </summary>
        internal static string Left_Atrium {
            get {
                return ResourceManager.GetString("Left_Atrium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left.
        /// </summary>
        internal static string Left_Capitalized {
            get {
                return ResourceManager.GetString("Left_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left lung disabled.
        /// </summary>
        internal static string Left_Lung_Disabled {
            get {
                return ResourceManager.GetString("Left_Lung_Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Middle Finger Bleed.
        /// </summary>
        internal static string Left_Middle_Finger_Bleed {
            get {
                return ResourceManager.GetString("Left_Middle_Finger_Bleed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left oxygen saturation calibration.
        /// </summary>
        internal static string Left_Oxygen_Saturation_Calibration {
            get {
                return ResourceManager.GetString("Left_Oxygen_Saturation_Calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Ventricle.
        /// </summary>
        internal static string Left_Ventricle {
            get {
                return ResourceManager.GetString("Left_Ventricle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg.
        /// </summary>
        internal static string Leg {
            get {
                return ResourceManager.GetString("Leg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg.
        /// </summary>
        internal static string Leg_Capitalized {
            get {
                return ResourceManager.GetString("Leg_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;.
        /// </summary>
        internal static string less_than {
            get {
                return ResourceManager.GetString("less_than", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to linear.
        /// </summary>
        internal static string linear {
            get {
                return ResourceManager.GetString("linear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear scenario is currently playing - don&apos;t turn of the Simulator..
        /// </summary>
        internal static string linear_scenario_is_currently_playing {
            get {
                return ResourceManager.GetString("linear_scenario_is_currently_playing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of Simulators on the same channel.
        /// </summary>
        internal static string List_of_Simulators_on_the_same_channel {
            get {
                return ResourceManager.GetString("List_of_Simulators_on_the_same_channel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to liter.
        /// </summary>
        internal static string liter {
            get {
                return ResourceManager.GetString("liter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liter.
        /// </summary>
        internal static string Liter_Unit {
            get {
                return ResourceManager.GetString("Liter_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L/min.
        /// </summary>
        internal static string LitersPerMinute {
            get {
                return ResourceManager.GetString("LitersPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Living children.
        /// </summary>
        internal static string Living_Children {
            get {
                return ResourceManager.GetString("Living_Children", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LMA.
        /// </summary>
        internal static string LMA {
            get {
                return ResourceManager.GetString("LMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOA.
        /// </summary>
        internal static string LOA {
            get {
                return ResourceManager.GetString("LOA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load.
        /// </summary>
        internal static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOAD ALL.
        /// </summary>
        internal static string LOAD_All_UpperCase {
            get {
                return ResourceManager.GetString("LOAD_All_UpperCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load File.
        /// </summary>
        internal static string Load_File {
            get {
                return ResourceManager.GetString("Load_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Model State.
        /// </summary>
        internal static string Load_Model_State {
            get {
                return ResourceManager.GetString("Load_Model_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Palette Item.
        /// </summary>
        internal static string Load_Palette_Item {
            get {
                return ResourceManager.GetString("Load_Palette_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loaded.
        /// </summary>
        internal static string LOADED {
            get {
                return ResourceManager.GetString("LOADED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading.
        /// </summary>
        internal static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Area Connection.
        /// </summary>
        internal static string Local_Area_Connection {
            get {
                return ResourceManager.GetString("Local_Area_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to location.
        /// </summary>
        internal static string location {
            get {
                return ResourceManager.GetString("location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Profile.
        /// </summary>
        internal static string Lock_Profile {
            get {
                return ResourceManager.GetString("Lock_Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to locked.
        /// </summary>
        internal static string locked {
            get {
                return ResourceManager.GetString("locked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log.
        /// </summary>
        internal static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Evaluation of.
        /// </summary>
        internal static string Log_Evaluation_of {
            get {
                return ResourceManager.GetString("Log_Evaluation_of", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loopback connection.
        /// </summary>
        internal static string Loopback_connection {
            get {
                return ResourceManager.GetString("Loopback_connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loopback/no network.
        /// </summary>
        internal static string Loopback_no_network {
            get {
                return ResourceManager.GetString("Loopback_no_network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOP.
        /// </summary>
        internal static string LOP {
            get {
                return ResourceManager.GetString("LOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lost Communication.
        /// </summary>
        internal static string Lost_Communication {
            get {
                return ResourceManager.GetString("Lost_Communication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOW.
        /// </summary>
        internal static string LOW {
            get {
                return ResourceManager.GetString("LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Bag.
        /// </summary>
        internal static string Low_Bag {
            get {
                return ResourceManager.GetString("Low_Bag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOW bag inflates.
        /// </summary>
        internal static string Low_bag_inflates {
            get {
                return ResourceManager.GetString("Low_bag_inflates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        internal static string Low_Capitliazed {
            get {
                return ResourceManager.GetString("Low_Capitliazed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower.
        /// </summary>
        internal static string Lower {
            get {
                return ResourceManager.GetString("Lower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ltv.
        /// </summary>
        internal static string ltv {
            get {
                return ResourceManager.GetString("ltv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung.
        /// </summary>
        internal static string Lung {
            get {
                return ResourceManager.GetString("Lung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung CO.
        /// </summary>
        internal static string Lung_CO {
            get {
                return ResourceManager.GetString("Lung_CO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung compliance.
        /// </summary>
        internal static string Lung_Compliance {
            get {
                return ResourceManager.GetString("Lung_Compliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung compliance incompatible.
        /// </summary>
        internal static string Lung_Compliance_Incompatible {
            get {
                return ResourceManager.GetString("Lung_Compliance_Incompatible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung Condition.
        /// </summary>
        internal static string Lung_Condition {
            get {
                return ResourceManager.GetString("Lung_Condition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung Left Disable.
        /// </summary>
        internal static string Lung_Left_Disable {
            get {
                return ResourceManager.GetString("Lung_Left_Disable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung resistance.
        /// </summary>
        internal static string Lung_Resistance {
            get {
                return ResourceManager.GetString("Lung_Resistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung Right Disable.
        /// </summary>
        internal static string Lung_Right_Disable {
            get {
                return ResourceManager.GetString("Lung_Right_Disable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung Sounds.
        /// </summary>
        internal static string Lung_Sounds {
            get {
                return ResourceManager.GetString("Lung_Sounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lung Test.
        /// </summary>
        internal static string Lung_Test {
            get {
                return ResourceManager.GetString("Lung_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lungs enabled.
        /// </summary>
        internal static string lungs_enabled {
            get {
                return ResourceManager.GetString("lungs_enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mA.
        /// </summary>
        internal static string mA {
            get {
                return ResourceManager.GetString("mA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make sure the defibrillation patches are:
        /// 1) Correctly attached to the torso.
        /// 2) Correctly attached to an external defibrillator.
        /// 3) Connected to a host computer..
        /// </summary>
        internal static string Make_sure_the_defibrillation_patches {
            get {
                return ResourceManager.GetString("Make_sure_the_defibrillation_patches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make sure the IV system has been fully reset and inflated..
        /// </summary>
        internal static string Make_sure_the_IV_system_has_been_fully {
            get {
                return ResourceManager.GetString("Make_sure_the_IV_system_has_been_fully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make sure the simulator is not in &quot;Standby&quot; mode (Control Panel/System Settings/Standby Mode).
        /// </summary>
        internal static string Make_sure_the_simulator_is_not_in {
            get {
                return ResourceManager.GetString("Make_sure_the_simulator_is_not_in", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Male.
        /// </summary>
        internal static string Male {
            get {
                return ResourceManager.GetString("Male", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manikin is on Stand-by. Settings will not be saved (if differs from the previous one)..
        /// </summary>
        internal static string Manikin_is_on_Stand_by_Settings_will {
            get {
                return ResourceManager.GetString("Manikin_is_on_Stand_by_Settings_will", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to manual.
        /// </summary>
        internal static string manual {
            get {
                return ResourceManager.GetString("manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MANUAL.
        /// </summary>
        internal static string MANUAL_All_UpperCase {
            get {
                return ResourceManager.GetString("MANUAL_All_UpperCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual.
        /// </summary>
        internal static string Manual_Capitalized {
            get {
                return ResourceManager.GetString("Manual_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Defibrillator.
        /// </summary>
        internal static string Manual_Defibrillator {
            get {
                return ResourceManager.GetString("Manual_Defibrillator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAR.
        /// </summary>
        internal static string MAR {
            get {
                return ResourceManager.GetString("MAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marginal.
        /// </summary>
        internal static string Marginal {
            get {
                return ResourceManager.GetString("Marginal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marked.
        /// </summary>
        internal static string Marked {
            get {
                return ResourceManager.GetString("Marked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Master.
        /// </summary>
        internal static string Master {
            get {
                return ResourceManager.GetString("Master", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max.
        /// </summary>
        internal static string Max {
            get {
                return ResourceManager.GetString("Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max 25.
        /// </summary>
        internal static string Max25 {
            get {
                return ResourceManager.GetString("Max25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum number of inflection points matrix has been reached..
        /// </summary>
        internal static string Maximum_number_of_inflections_points {
            get {
                return ResourceManager.GetString("Maximum_number_of_inflections_points", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May.
        /// </summary>
        internal static string MAY {
            get {
                return ResourceManager.GetString("MAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to McRoberts Maneuver.
        /// </summary>
        internal static string McRoberts_Maneuver {
            get {
                return ResourceManager.GetString("McRoberts_Maneuver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to McRoberts Maneuver detected.
        /// </summary>
        internal static string McRoberts_Maneuver_Detected {
            get {
                return ResourceManager.GetString("McRoberts_Maneuver_Detected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mechanical Ventilator Settings.
        /// </summary>
        internal static string Mechanical_Ventilator_Settings {
            get {
                return ResourceManager.GetString("Mechanical_Ventilator_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medication.
        /// </summary>
        internal static string Medication {
            get {
                return ResourceManager.GetString("Medication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medication Administered.
        /// </summary>
        internal static string Medication_Administered {
            get {
                return ResourceManager.GetString("Medication_Administered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to medication called.
        /// </summary>
        internal static string medication_called {
            get {
                return ResourceManager.GetString("medication_called", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medication eliminated.
        /// </summary>
        internal static string Medication_eliminated {
            get {
                return ResourceManager.GetString("Medication_eliminated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medication in GIT.
        /// </summary>
        internal static string Medication_in_GIT {
            get {
                return ResourceManager.GetString("Medication_in_GIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medication in Plasma.
        /// </summary>
        internal static string Medication_in_Plasma {
            get {
                return ResourceManager.GetString("Medication_in_Plasma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medication library has been updated.
        /// </summary>
        internal static string Medication_library_has_been_updated {
            get {
                return ResourceManager.GetString("Medication_library_has_been_updated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medication Update.
        /// </summary>
        internal static string Medication_Update {
            get {
                return ResourceManager.GetString("Medication_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string Medium {
            get {
                return ResourceManager.GetString("Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mEq.
        /// </summary>
        internal static string mEq {
            get {
                return ResourceManager.GetString("mEq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mEq/kg.
        /// </summary>
        internal static string mEq_kg {
            get {
                return ResourceManager.GetString("mEq_kg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mEq/mL.
        /// </summary>
        internal static string mEq_mL {
            get {
                return ResourceManager.GetString("mEq_mL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        internal static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metabolic Event.
        /// </summary>
        internal static string Metabolic_Event {
            get {
                return ResourceManager.GetString("Metabolic_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metabolic State at.
        /// </summary>
        internal static string Metabolic_State_at {
            get {
                return ResourceManager.GetString("Metabolic_State_at", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meters.
        /// </summary>
        internal static string Meters_Unit {
            get {
                return ResourceManager.GetString("Meters_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mg.
        /// </summary>
        internal static string mg {
            get {
                return ResourceManager.GetString("mg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mg/dL.
        /// </summary>
        internal static string mg_dL {
            get {
                return ResourceManager.GetString("mg_dL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mg/kg.
        /// </summary>
        internal static string mg_kg {
            get {
                return ResourceManager.GetString("mg_kg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mg/mL.
        /// </summary>
        internal static string mg_mL {
            get {
                return ResourceManager.GetString("mg_mL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mg/s.
        /// </summary>
        internal static string mg_sec {
            get {
                return ResourceManager.GetString("mg_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MI EKG.
        /// </summary>
        internal static string MI_EKG {
            get {
                return ResourceManager.GetString("MI_EKG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microphone was not detected!.
        /// </summary>
        internal static string Microphone_was_not_detected {
            get {
                return ResourceManager.GetString("Microphone_was_not_detected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Middle Finger.
        /// </summary>
        internal static string Middle_Finger {
            get {
                return ResourceManager.GetString("Middle_Finger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mild.
        /// </summary>
        internal static string Mild {
            get {
                return ResourceManager.GetString("Mild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mild Seizures.
        /// </summary>
        internal static string Mild_Seizures {
            get {
                return ResourceManager.GetString("Mild_Seizures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mild Variables.
        /// </summary>
        internal static string Mild_Variables {
            get {
                return ResourceManager.GetString("Mild_Variables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min.
        /// </summary>
        internal static string Min {
            get {
                return ResourceManager.GetString("Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min 10.
        /// </summary>
        internal static string Min10 {
            get {
                return ResourceManager.GetString("Min10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimal.
        /// </summary>
        internal static string Minimal {
            get {
                return ResourceManager.GetString("Minimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum value should be less than.
        /// </summary>
        internal static string Minimum_value_should_be_less_than {
            get {
                return ResourceManager.GetString("Minimum_value_should_be_less_than", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minute has.
        /// </summary>
        internal static string minute_has {
            get {
                return ResourceManager.GetString("minute_has", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minutes.
        /// </summary>
        internal static string minutes {
            get {
                return ResourceManager.GetString("minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minutes have.
        /// </summary>
        internal static string minutes_have {
            get {
                return ResourceManager.GetString("minutes_have", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mitral.
        /// </summary>
        internal static string Mitral {
            get {
                return ResourceManager.GetString("Mitral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mL.
        /// </summary>
        internal static string mL {
            get {
                return ResourceManager.GetString("mL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mL/kg.
        /// </summary>
        internal static string mL_kg {
            get {
                return ResourceManager.GetString("mL_kg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mL/min.
        /// </summary>
        internal static string mL_min {
            get {
                return ResourceManager.GetString("mL_min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mmHg.
        /// </summary>
        internal static string mmHg {
            get {
                return ResourceManager.GetString("mmHg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mmol.
        /// </summary>
        internal static string mmol {
            get {
                return ResourceManager.GetString("mmol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mmol/L.
        /// </summary>
        internal static string mmolPerLiter {
            get {
                return ResourceManager.GetString("mmolPerLiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model.
        /// </summary>
        internal static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Medication.
        /// </summary>
        internal static string Model_Medication {
            get {
                return ResourceManager.GetString("Model_Medication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model State.
        /// </summary>
        internal static string Model_State {
            get {
                return ResourceManager.GetString("Model_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Watch.
        /// </summary>
        internal static string Model_Watch {
            get {
                return ResourceManager.GetString("Model_Watch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modeling.
        /// </summary>
        internal static string Modeling {
            get {
                return ResourceManager.GetString("Modeling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modeling Patients.
        /// </summary>
        internal static string Modeling_Patients {
            get {
                return ResourceManager.GetString("Modeling_Patients", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modeling State.
        /// </summary>
        internal static string Modeling_State {
            get {
                return ResourceManager.GetString("Modeling_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moderate.
        /// </summary>
        internal static string Moderate {
            get {
                return ResourceManager.GetString("Moderate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moderate times per week.
        /// </summary>
        internal static string Moderate_times_per_week {
            get {
                return ResourceManager.GetString("Moderate_times_per_week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moderate Variables.
        /// </summary>
        internal static string Moderate_Variables {
            get {
                return ResourceManager.GetString("Moderate_Variables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Description.
        /// </summary>
        internal static string Modify_Description {
            get {
                return ResourceManager.GetString("Modify_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Lab.
        /// </summary>
        internal static string Modify_Lab {
            get {
                return ResourceManager.GetString("Modify_Lab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Lab....
        /// </summary>
        internal static string Modify_Lab_dot_dot {
            get {
                return ResourceManager.GetString("Modify_Lab_dot_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Metabolic.
        /// </summary>
        internal static string Modify_Metabolic {
            get {
                return ResourceManager.GetString("Modify_Metabolic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Metabolic....
        /// </summary>
        internal static string Modify_Metabolic_dot_dot {
            get {
                return ResourceManager.GetString("Modify_Metabolic_dot_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Palette.
        /// </summary>
        internal static string Modify_Palette {
            get {
                return ResourceManager.GetString("Modify_Palette", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Palette....
        /// </summary>
        internal static string Modify_Palette_dot_dot {
            get {
                return ResourceManager.GetString("Modify_Palette_dot_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Palette Item.
        /// </summary>
        internal static string Modify_Palette_Item {
            get {
                return ResourceManager.GetString("Modify_Palette_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Palette Item..
        /// </summary>
        internal static string Modify_Palette_Item_dot_dot {
            get {
                return ResourceManager.GetString("Modify_Palette_Item_dot_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module did not respond. Please try recalling Module Settings..
        /// </summary>
        internal static string Module_did_not_respond_please_try {
            get {
                return ResourceManager.GetString("Module_did_not_respond_please_try", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module has been successfully programmed. Module settings will remain stored in the simulator until another module is inserted in the interface board..
        /// </summary>
        internal static string Module_has_been_successfully {
            get {
                return ResourceManager.GetString("Module_has_been_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module was not programmed: no pacemaker module is detected in the simulator (insert the module to interface board at the pacemaker interface connector).
        /// </summary>
        internal static string Module_was_not_programmed {
            get {
                return ResourceManager.GetString("Module_was_not_programmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monitor Action.
        /// </summary>
        internal static string Monitor_Action {
            get {
                return ResourceManager.GetString("Monitor_Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monitors.
        /// </summary>
        internal static string Monitors {
            get {
                return ResourceManager.GetString("Monitors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than.
        /// </summary>
        internal static string More_Than {
            get {
                return ResourceManager.GetString("More_Than", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motor.
        /// </summary>
        internal static string Motor {
            get {
                return ResourceManager.GetString("Motor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mouth.
        /// </summary>
        internal static string Mouth {
            get {
                return ResourceManager.GetString("Mouth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mU.
        /// </summary>
        internal static string mU {
            get {
                return ResourceManager.GetString("mU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mU/kg.
        /// </summary>
        internal static string mU_kg {
            get {
                return ResourceManager.GetString("mU_kg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multifocal atrial.
        /// </summary>
        internal static string Multifocal_atrial {
            get {
                return ResourceManager.GetString("Multifocal_atrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multifocal atrial tach.
        /// </summary>
        internal static string Multifocal_atrial_tach {
            get {
                return ResourceManager.GetString("Multifocal_atrial_tach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple Choice Entry.
        /// </summary>
        internal static string Multiple_Choice_Entry {
            get {
                return ResourceManager.GetString("Multiple_Choice_Entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mumps.
        /// </summary>
        internal static string mumps {
            get {
                return ResourceManager.GetString("mumps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muscle Tone.
        /// </summary>
        internal static string Muscle_Tone {
            get {
                return ResourceManager.GetString("Muscle_Tone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Musculoskeletal/Skin.
        /// </summary>
        internal static string Musculoskeletal_Skin {
            get {
                return ResourceManager.GetString("Musculoskeletal_Skin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Myocardial Infarction.
        /// </summary>
        internal static string Myocardial_Infarction {
            get {
                return ResourceManager.GetString("Myocardial_Infarction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N/A.
        /// </summary>
        internal static string NA {
            get {
                return ResourceManager.GetString("NA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name Error.
        /// </summary>
        internal static string Name_Error {
            get {
                return ResourceManager.GetString("Name_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2nd deg.
        /// </summary>
        internal static string nd_deg_AVB_Type {
            get {
                return ResourceManager.GetString("nd_deg_AVB_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neck.
        /// </summary>
        internal static string Neck {
            get {
                return ResourceManager.GetString("Neck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neck Hyperextension.
        /// </summary>
        internal static string Neck_Hyperextension {
            get {
                return ResourceManager.GetString("Neck_Hyperextension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neck Hyperflexion.
        /// </summary>
        internal static string Neck_Hyperflexion {
            get {
                return ResourceManager.GetString("Neck_Hyperflexion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neck position corrected.
        /// </summary>
        internal static string Neck_position_corrected {
            get {
                return ResourceManager.GetString("Neck_position_corrected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Needle Left.
        /// </summary>
        internal static string Needle {
            get {
                return ResourceManager.GetString("Needle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Needle Decompression.
        /// </summary>
        internal static string Needle_Decompression {
            get {
                return ResourceManager.GetString("Needle_Decompression", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Needle decompression detected.
        /// </summary>
        internal static string Needle_decompression_detected {
            get {
                return ResourceManager.GetString("Needle_decompression_detected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Negative.
        /// </summary>
        internal static string Negative {
            get {
                return ResourceManager.GetString("Negative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neurological.
        /// </summary>
        internal static string Neurological {
            get {
                return ResourceManager.GetString("Neurological", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neurological-Psychiatric.
        /// </summary>
        internal static string Neurological_Psychiatric {
            get {
                return ResourceManager.GetString("Neurological_Psychiatric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never calibrated.
        /// </summary>
        internal static string Never_calibrated {
            get {
                return ResourceManager.GetString("Never_calibrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        internal static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
    }
}
