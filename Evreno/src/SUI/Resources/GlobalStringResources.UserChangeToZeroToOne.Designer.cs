namespace SUI.Resources {
    using System;
    
    
    internal partial class GlobalStringResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Change.
        /// </summary>
        internal static string User_Change {
            get {
                return ResourceManager.GetString("User_Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to using the Windows.
        /// </summary>
        internal static string using_the_Windows {
            get {
                return ResourceManager.GetString("using_the_Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contraction.
        /// </summary>
        internal static string Uterine_Contraction {
            get {
                return ResourceManager.GetString("Uterine_Contraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hemorrhage.
        /// </summary>
        internal static string Uterine_Hemorrhage {
            get {
                return ResourceManager.GetString("Uterine_Hemorrhage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure.
        /// </summary>
        internal static string Uterine_Pressure {
            get {
                return ResourceManager.GetString("Uterine_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to rupture.
        /// </summary>
        internal static string uterine_rupture {
            get {
                return ResourceManager.GetString("uterine_rupture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rupture.
        /// </summary>
        internal static string Uterine_Rupture1 {
            get {
                return ResourceManager.GetString("Uterine_Rupture1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hemorrhage.
        /// </summary>
        internal static string Uterus_Hemorrhage {
            get {
                return ResourceManager.GetString("Uterus_Hemorrhage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V4.
        /// </summary>
        internal static string V4 {
            get {
                return ResourceManager.GetString("V4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V4R.
        /// </summary>
        internal static string V4R {
            get {
                return ResourceManager.GetString("V4R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vaginal Hemorrhage.
        /// </summary>
        internal static string Vaginal_Hemorrhage {
            get {
                return ResourceManager.GetString("Vaginal_Hemorrhage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        internal static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value difference from Arm BP.
        /// </summary>
        internal static string value_difference_from_Arm_BP {
            get {
                return ResourceManager.GetString("value_difference_from_Arm_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to value difference from preductal O2Sat.
        /// </summary>
        internal static string value_difference_from_preductal_OSat {
            get {
                return ResourceManager.GetString("value_difference_from_preductal_OSat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve Resistance.
        /// </summary>
        internal static string Valve_Resistance {
            get {
                return ResourceManager.GetString("Valve_Resistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variability.
        /// </summary>
        internal static string Variability {
            get {
                return ResourceManager.GetString("Variability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable.
        /// </summary>
        internal static string Variable {
            get {
                return ResourceManager.GetString("Variable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable Decels.
        /// </summary>
        internal static string Variable_Decels {
            get {
                return ResourceManager.GetString("Variable_Decels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables.
        /// </summary>
        internal static string Variables {
            get {
                return ResourceManager.GetString("Variables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to variations on normal.
        /// </summary>
        internal static string variations_on_normal {
            get {
                return ResourceManager.GetString("variations_on_normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variations on Normal.
        /// </summary>
        internal static string Variations_on_Normal1 {
            get {
                return ResourceManager.GetString("Variations_on_Normal1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vascular Disease.
        /// </summary>
        internal static string Vascular_Disease {
            get {
                return ResourceManager.GetString("Vascular_Disease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vascular Properties.
        /// </summary>
        internal static string Vascular_Properties {
            get {
                return ResourceManager.GetString("Vascular_Properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Venous.
        /// </summary>
        internal static string Venous {
            get {
                return ResourceManager.GetString("Venous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Venous bleed.
        /// </summary>
        internal static string Venous_Bleed {
            get {
                return ResourceManager.GetString("Venous_Bleed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vent tach.
        /// </summary>
        internal static string Vent_tach_m {
            get {
                return ResourceManager.GetString("Vent_tach_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vent tach.
        /// </summary>
        internal static string Vent_tach_u {
            get {
                return ResourceManager.GetString("Vent_tach_u", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ventilation.
        /// </summary>
        internal static string ventilation_all_lower_case {
            get {
                return ResourceManager.GetString("ventilation_all_lower_case", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventilation-.
        /// </summary>
        internal static string VENTILATION_Dash {
            get {
                return ResourceManager.GetString("VENTILATION_Dash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventilation Duration.
        /// </summary>
        internal static string Ventilation_Duration {
            get {
                return ResourceManager.GetString("Ventilation_Duration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VENTILATION DURATION.
        /// </summary>
        internal static string VENTILATION_DURATION1 {
            get {
                return ResourceManager.GetString("VENTILATION_DURATION1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VENTILATION RATE.
        /// </summary>
        internal static string VENTILATION_RATE {
            get {
                return ResourceManager.GetString("VENTILATION_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventilation Rate Average.
        /// </summary>
        internal static string Ventilation_Rate_Average {
            get {
                return ResourceManager.GetString("Ventilation_Rate_Average", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VENTILATION RATE CORRECT.
        /// </summary>
        internal static string VENTILATION_RATE_CORRECT_Approx {
            get {
                return ResourceManager.GetString("VENTILATION_RATE_CORRECT_Approx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VENTILATION RATE HIGH.
        /// </summary>
        internal static string VENTILATION_RATE_HIGH_Approx {
            get {
                return ResourceManager.GetString("VENTILATION_RATE_HIGH_Approx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VENTILATION RATE LOW.
        /// </summary>
        internal static string VENTILATION_RATE_LOW_Approx {
            get {
                return ResourceManager.GetString("VENTILATION_RATE_LOW_Approx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventilation.
        /// </summary>
        internal static string Ventilation_Upper_Case {
            get {
                return ResourceManager.GetString("Ventilation_Upper_Case", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VENTILATION VOLUME.
        /// </summary>
        internal static string VENTILATION_VOLUME {
            get {
                return ResourceManager.GetString("VENTILATION_VOLUME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventilations.
        /// </summary>
        internal static string Ventilations {
            get {
                return ResourceManager.GetString("Ventilations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventilator-assist.
        /// </summary>
        internal static string Ventilator_assist {
            get {
                return ResourceManager.GetString("Ventilator_assist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventilator PEEP/CPAP.
        /// </summary>
        internal static string Ventilator_PEEP_CPAP {
            get {
                return ResourceManager.GetString("Ventilator_PEEP_CPAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventricular tachycardia.
        /// </summary>
        internal static string Ventricular_tachycardia {
            get {
                return ResourceManager.GetString("Ventricular_tachycardia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verbal.
        /// </summary>
        internal static string Verbal {
            get {
                return ResourceManager.GetString("Verbal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version:.
        /// </summary>
        internal static string Version_Colon {
            get {
                return ResourceManager.GetString("Version_Colon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Very Poor.
        /// </summary>
        internal static string Very_Poor {
            get {
                return ResourceManager.GetString("Very_Poor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vessel Diameter.
        /// </summary>
        internal static string Vessel_Diameter {
            get {
                return ResourceManager.GetString("Vessel_Diameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vessel Stiffness.
        /// </summary>
        internal static string Vessel_Stiffness {
            get {
                return ResourceManager.GetString("Vessel_Stiffness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vFib.
        /// </summary>
        internal static string vFib {
            get {
                return ResourceManager.GetString("vFib", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vFlutter.
        /// </summary>
        internal static string vFlutter {
            get {
                return ResourceManager.GetString("vFlutter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to via.
        /// </summary>
        internal static string via {
            get {
                return ResourceManager.GetString("via", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        internal static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Monitor.
        /// </summary>
        internal static string Virtual_Monitor {
            get {
                return ResourceManager.GetString("Virtual_Monitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Monitor Connection Setup.
        /// </summary>
        internal static string Virtual_Monitor_Connection_Setup {
            get {
                return ResourceManager.GetString("Virtual_Monitor_Connection_Setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Monitor IP.
        /// </summary>
        internal static string Virtual_Monitor_Monitor_IP {
            get {
                return ResourceManager.GetString("Virtual_Monitor_Monitor_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Monitor Sensor.
        /// </summary>
        internal static string Virtual_Monitor_Sensor {
            get {
                return ResourceManager.GetString("Virtual_Monitor_Sensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Monitor Wireless Network.
        /// </summary>
        internal static string Virtual_Monitor_Wireless_Network {
            get {
                return ResourceManager.GetString("Virtual_Monitor_Wireless_Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Vital Signs Monitor.
        /// </summary>
        internal static string Virtual_Vital_Signs_Monitor {
            get {
                return ResourceManager.GetString("Virtual_Vital_Signs_Monitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vital signs over over the wireless.
        /// </summary>
        internal static string vital_signs_over_over_the_wireless {
            get {
                return ResourceManager.GetString("vital_signs_over_over_the_wireless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VM.
        /// </summary>
        internal static string VM {
            get {
                return ResourceManager.GetString("VM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VM Layout Files.
        /// </summary>
        internal static string VM_Layout_Files {
            get {
                return ResourceManager.GetString("VM_Layout_Files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VM-&gt;Time Changed.
        /// </summary>
        internal static string VM_Time_Changed {
            get {
                return ResourceManager.GetString("VM_Time_Changed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VM-&gt;Trace State.
        /// </summary>
        internal static string VM_Trace_State {
            get {
                return ResourceManager.GetString("VM_Trace_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VM-&gt;Update.
        /// </summary>
        internal static string VM_Update {
            get {
                return ResourceManager.GetString("VM_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Recognition.
        /// </summary>
        internal static string Voice_Recognition {
            get {
                return ResourceManager.GetString("Voice_Recognition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice streaming.
        /// </summary>
        internal static string Voice_streaming {
            get {
                return ResourceManager.GetString("Voice_streaming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        internal static string Volume {
            get {
                return ResourceManager.GetString("Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Unit.
        /// </summary>
        internal static string Volume_Unit {
            get {
                return ResourceManager.GetString("Volume_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vPace.
        /// </summary>
        internal static string vPace {
            get {
                return ResourceManager.GetString("vPace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait.
        /// </summary>
        internal static string Wait {
            get {
                return ResourceManager.GetString("Wait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait Indefinitely.
        /// </summary>
        internal static string Wait_Indefinitely {
            get {
                return ResourceManager.GetString("Wait_Indefinitely", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WAIT.
        /// </summary>
        internal static string WAIT_Upper_Case {
            get {
                return ResourceManager.GetString("WAIT_Upper_Case", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to waiting.
        /// </summary>
        internal static string waiting {
            get {
                return ResourceManager.GetString("waiting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to waiting....
        /// </summary>
        internal static string waiting_dot_dot {
            get {
                return ResourceManager.GetString("waiting_dot_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for network.
        /// </summary>
        internal static string Waiting_for_network {
            get {
                return ResourceManager.GetString("Waiting_for_network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for network....
        /// </summary>
        internal static string Waiting_for_network_dot_dot {
            get {
                return ResourceManager.GetString("Waiting_for_network_dot_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Walking.
        /// </summary>
        internal static string Walking {
            get {
                return ResourceManager.GetString("Walking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING! PATIENT CONDITION: CRITICAL.
        /// </summary>
        internal static string Warning_patient_condition_critical {
            get {
                return ResourceManager.GetString("Warning_patient_condition_critical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string Warning1 {
            get {
                return ResourceManager.GetString("Warning1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weak.
        /// </summary>
        internal static string Weak {
            get {
                return ResourceManager.GetString("Weak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to week old.
        /// </summary>
        internal static string week_old {
            get {
                return ResourceManager.GetString("week_old", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to weeks.
        /// </summary>
        internal static string weeks {
            get {
                return ResourceManager.GetString("weeks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weight.
        /// </summary>
        internal static string Weight {
            get {
                return ResourceManager.GetString("Weight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weight Gain.
        /// </summary>
        internal static string Weight_Gain {
            get {
                return ResourceManager.GetString("Weight_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to weight is.
        /// </summary>
        internal static string weight_is {
            get {
                return ResourceManager.GetString("weight_is", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to will be created instead. Is it OK?.
        /// </summary>
        internal static string will_be_created_instead_Is_it_OK {
            get {
                return ResourceManager.GetString("will_be_created_instead_Is_it_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to will be disabled.
        /// </summary>
        internal static string will_be_disabled {
            get {
                return ResourceManager.GetString("will_be_disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to will turn itself off in couple of.
        /// </summary>
        internal static string will_turn_itself_off_in_couple_of {
            get {
                return ResourceManager.GetString("will_turn_itself_off_in_couple_of", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window.
        /// </summary>
        internal static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wired communication starting.
        /// </summary>
        internal static string Wired_communication_starting {
            get {
                return ResourceManager.GetString("Wired_communication_starting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wired Network.
        /// </summary>
        internal static string Wired_Network {
            get {
                return ResourceManager.GetString("Wired_Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wireless Network Connection.
        /// </summary>
        internal static string Wireless_Network_Connection {
            get {
                return ResourceManager.GetString("Wireless_Network_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wireless network unavailable in.
        /// </summary>
        internal static string Wireless_network_unavailable_in {
            get {
                return ResourceManager.GetString("Wireless_network_unavailable_in", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Woods Screw Maneuver.
        /// </summary>
        internal static string Woods_Screw_Maneuver {
            get {
                return ResourceManager.GetString("Woods_Screw_Maneuver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Woods Screw Maneuver Detected.
        /// </summary>
        internal static string Woods_Screw_Maneuver_Detected {
            get {
                return ResourceManager.GetString("Woods_Screw_Maneuver_Detected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workstation found.
        /// </summary>
        internal static string Workstation_found {
            get {
                return ResourceManager.GetString("Workstation_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Would you like to connect to the last.
        /// </summary>
        internal static string Would_you_like_to_connect_to_the_last {
            get {
                return ResourceManager.GetString("Would_you_like_to_connect_to_the_last", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Would you like to set the current vital.
        /// </summary>
        internal static string Would_you_like_to_set_the_current_vital {
            get {
                return ResourceManager.GetString("Would_you_like_to_set_the_current_vital", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to year old.
        /// </summary>
        internal static string year_old {
            get {
                return ResourceManager.GetString("year_old", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to years.
        /// </summary>
        internal static string years {
            get {
                return ResourceManager.GetString("years", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are changing to different Patient!.
        /// </summary>
        internal static string You_are_changing_to_different_Patient {
            get {
                return ResourceManager.GetString("You_are_changing_to_different_Patient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are changing to different Patient!.
        /// </summary>
        internal static string You_are_changing_to_different_Patient1 {
            get {
                return ResourceManager.GetString("You_are_changing_to_different_Patient1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are creating new Patient. If you want to change your current Patient, use &apos;Change&apos; button..
        /// </summary>
        internal static string You_are_creating_new_Patient_If_you {
            get {
                return ResourceManager.GetString("You_are_creating_new_Patient_If_you", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have to freeze the data before.
        /// </summary>
        internal static string You_have_to_freeze_the_data_before {
            get {
                return ResourceManager.GetString("You_have_to_freeze_the_data_before", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must enter name.
        /// </summary>
        internal static string You_must_enter_name {
            get {
                return ResourceManager.GetString("You_must_enter_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must specify at least one Key Event.
        /// </summary>
        internal static string You_must_specify_at_least_one_Key_Event {
            get {
                return ResourceManager.GetString("You_must_specify_at_least_one_Key_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Evreno Simulator SN#.
        /// </summary>
        internal static string Your_Evreno_Simulator_SN {
            get {
                return ResourceManager.GetString("Your_Evreno_Simulator_SN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zavanelli Maneuver Detected.
        /// </summary>
        internal static string Zavanelli_Maneuver_Detected {
            get {
                return ResourceManager.GetString("Zavanelli_Maneuver_Detected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zero to One.
        /// </summary>
        internal static string Zero_to_One {
            get {
                return ResourceManager.GetString("Zero_to_One", resourceCulture);
            }
        }
    }
}
