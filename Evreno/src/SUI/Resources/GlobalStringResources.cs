/*
 * Exposes localized interface text as read-only static properties, each of which asks the class's
 * ResourceManager for one named entry in resourceCulture and returns the string it gets back. No
 * property stores its result: every read repeats the lookup, so the text follows whatever
 * resourceCulture holds at that moment, and a culture change shows up on the next read without any
 * reset. The only link between a property and its text is the string literal passed to GetString,
 * which must match the entry name exactly; the property's own name plays no part in the lookup.
 * All members are internal, so only code in the same assembly can reach them.
 */
namespace SUI.Resources {
    internal partial class GlobalStringResources {
        
        /// <summary>
        /// The literal passed to GetString repeats the property name character for character, so a
        /// text search on either finds both. If the entry is renamed in the resource data, this
        /// literal has to change with it, or the lookup no longer finds the entry.
        /// </summary>
        internal static string New_Patient {
            get {
                // Passing resourceCulture ties this lookup to the class-level culture setting
                // rather than choosing a culture per call, and the same pattern is repeated in
                // every getter below.
                return ResourceManager.GetString("New_Patient", resourceCulture);
            }
        }
        
        internal static string New_Session {
            get {
                return ResourceManager.GetString("New_Session", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key names only the opening words of its text. Check the stored entry before
        /// inserting values into it or joining it with other text, because the key shows neither
        /// placeholders nor where the sentence ends.
        /// </summary>
        internal static string Newborn_Initial_data_received_from {
            get {
                return ResourceManager.GetString("Newborn_Initial_data_received_from", resourceCulture);
            }
        }
        
        internal static string NewroSim {
            get {
                return ResourceManager.GetString("NewroSim", resourceCulture);
            }
        }
        
        internal static string NewroSim_Event {
            get {
                return ResourceManager.GetString("NewroSim_Event", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Newtons_Unit share a stem but are two separate entries, so switching one
        /// property for the other changes which text is read, even if both currently hold the same
        /// words.
        /// </summary>
        internal static string newtons {
            get {
                return ResourceManager.GetString("newtons", resourceCulture);
            }
        }
        
        internal static string Newtons_Unit {
            get {
                return ResourceManager.GetString("Newtons_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short common words such as this one are looked up afresh on each read like every other
        /// property. A caller that uses one inside a tight loop repeats the resource lookup on each
        /// pass unless it keeps the result in a local.
        /// </summary>
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the two NIBP_Cuff keys below are independent entries, so changing the text
        /// of one leaves the others untouched.
        /// </summary>
        internal static string NIBP_Arm {
            get {
                return ResourceManager.GetString("NIBP_Arm", resourceCulture);
            }
        }
        
        internal static string NIBP_Cuff {
            get {
                return ResourceManager.GetString("NIBP_Cuff", resourceCulture);
            }
        }
        
        internal static string NIBP_Cuff_Leg {
            get {
                return ResourceManager.GetString("NIBP_Cuff_Leg", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each No_ key below is its own entry; a lookup never falls back from one key to another
        /// with a similar name.
        /// </summary>
        internal static string No_Change {
            get {
                return ResourceManager.GetString("No_Change", resourceCulture);
            }
        }
        
        internal static string No_changes_are_made_to_simulator {
            get {
                return ResourceManager.GetString("No_changes_are_made_to_simulator", resourceCulture);
            }
        }
        
        internal static string No_Effect {
            get {
                return ResourceManager.GetString("No_Effect", resourceCulture);
            }
        }
        
        internal static string No_Files {
            get {
                return ResourceManager.GetString("No_Files", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lowercase keys like this one are separate entries from any capitalized variant, and the
        /// key string must keep its exact casing to match the entry it was written for.
        /// </summary>
        internal static string no_medications_of_any_kind {
            get {
                return ResourceManager.GetString("no_medications_of_any_kind", resourceCulture);
            }
        }
        
        internal static string No_Microphone_Detected {
            get {
                return ResourceManager.GetString("No_Microphone_Detected", resourceCulture);
            }
        }
        
        internal static string No_Palette_Items {
            get {
                return ResourceManager.GetString("No_Palette_Items", resourceCulture);
            }
        }
        
        internal static string no_previous_history {
            get {
                return ResourceManager.GetString("no_previous_history", resourceCulture);
            }
        }
        
        internal static string No_Scenarios {
            get {
                return ResourceManager.GetString("No_Scenarios", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Node_Name are distinct, so the text for each comes from its own entry.
        /// </summary>
        internal static string Node {
            get {
                return ResourceManager.GetString("Node", resourceCulture);
            }
        }
        
        internal static string Node_Name {
            get {
                return ResourceManager.GetString("Node_Name", resourceCulture);
            }
        }
        
        internal static string Non_Reactive_Accels {
            get {
                return ResourceManager.GetString("Non_Reactive_Accels", resourceCulture);
            }
        }
        
        internal static string Non_scenario {
            get {
                return ResourceManager.GetString("Non_scenario", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key that reads as a sentence fragment still resolves to whatever full text is stored
        /// under it; what the message says is set by the resource entry, not by this key.
        /// </summary>
        internal static string non_shockable_EKG_has_been_shocked {
            get {
                return ResourceManager.GetString("non_shockable_EKG_has_been_shocked", resourceCulture);
            }
        }
        
        internal static string Non_Sync_response {
            get {
                return ResourceManager.GetString("Non_Sync_response", resourceCulture);
            }
        }
        
        internal static string non_synchronized_shock {
            get {
                return ResourceManager.GetString("non_synchronized_shock", resourceCulture);
            }
        }
        
        internal static string Non_synchronized_shock_detected {
            get {
                return ResourceManager.GetString("Non_synchronized_shock_detected", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and None_Capitalized are separate entries. The capitalized form is not produced
        /// from this one at run time, so each language's entry decides its own capitalization.
        /// </summary>
        internal static string none {
            get {
                return ResourceManager.GetString("none", resourceCulture);
            }
        }
        
        internal static string None_Capitalized {
            get {
                return ResourceManager.GetString("None_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same split as none: this key and Normal_Capitalized read two independent entries, so a
        /// caller choosing between them picks the stored casing, not a converted one.
        /// </summary>
        internal static string normal {
            get {
                return ResourceManager.GetString("normal", resourceCulture);
            }
        }
        
        internal static string Normal_Capitalized {
            get {
                return ResourceManager.GetString("Normal_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        /// Normal_Delivery and Normal_Healthy share a prefix with normal but are unrelated keys;
        /// there is no prefix matching in the lookup.
        /// </summary>
        internal static string Normal_Delivery {
            get {
                return ResourceManager.GetString("Normal_Delivery", resourceCulture);
            }
        }
        
        internal static string Normal_Healthy {
            get {
                return ResourceManager.GetString("Normal_Healthy", resourceCulture);
            }
        }
        
        internal static string normal_respiratory_sounds {
            get {
                return ResourceManager.GetString("normal_respiratory_sounds", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key, Not_Found and Not_Found_Connecting_by are three independent lookups; a caller
        /// that joins two of them builds the combined text itself.
        /// </summary>
        internal static string not_connected {
            get {
                return ResourceManager.GetString("not_connected", resourceCulture);
            }
        }
        
        internal static string Not_Found {
            get {
                return ResourceManager.GetString("Not_Found", resourceCulture);
            }
        }
        
        internal static string Not_Found_Connecting_by {
            get {
                return ResourceManager.GetString("Not_Found_Connecting_by", resourceCulture);
            }
        }
        
        internal static string Not_Intubated {
            get {
                return ResourceManager.GetString("Not_Intubated", resourceCulture);
            }
        }
        
        internal static string Not_Specified {
            get {
                return ResourceManager.GetString("Not_Specified", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no underscore, unlike most of its neighbors, and the literal keeps that
        /// spelling exactly; adding an underscore to the literal would point it at a different,
        /// probably absent, entry.
        /// </summary>
        internal static string NotCalibrated {
            get {
                return ResourceManager.GetString("NotCalibrated", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three keys cover this stem: NOTE, Note_Capitalized and Note_Star. Each reads its own
        /// entry, so their texts can differ in more than case.
        /// </summary>
        internal static string NOTE {
            get {
                return ResourceManager.GetString("NOTE", resourceCulture);
            }
        }
        
        internal static string Note_Capitalized {
            get {
                return ResourceManager.GetString("Note_Capitalized", resourceCulture);
            }
        }
        
        internal static string Note_Star {
            get {
                return ResourceManager.GetString("Note_Star", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and OCT are separate entries, so each language can supply its own form for each
        /// one.
        /// </summary>
        internal static string NOV {
            get {
                return ResourceManager.GetString("NOV", resourceCulture);
            }
        }
        
        /// <summary>
        /// A lowercase identifier this short is still a legal C# name because it is not a reserved
        /// word; the key string has the same spelling.
        /// </summary>
        internal static string num {
            get {
                return ResourceManager.GetString("num", resourceCulture);
            }
        }
        
        internal static string numbers {
            get {
                return ResourceManager.GetString("numbers", resourceCulture);
            }
        }
        
        internal static string Numeric_changes_should_all_be {
            get {
                return ResourceManager.GetString("Numeric_changes_should_all_be", resourceCulture);
            }
        }
        
        internal static string OB_history {
            get {
                return ResourceManager.GetString("OB_history", resourceCulture);
            }
        }
        
        internal static string Obstetric_Gynecological {
            get {
                return ResourceManager.GetString("Obstetric_Gynecological", resourceCulture);
            }
        }
        
        internal static string Obstructed_Deliver {
            get {
                return ResourceManager.GetString("Obstructed_Deliver", resourceCulture);
            }
        }
        
        internal static string Obstructive {
            get {
                return ResourceManager.GetString("Obstructive", resourceCulture);
            }
        }
        
        internal static string occurrence {
            get {
                return ResourceManager.GetString("occurrence", resourceCulture);
            }
        }
        
        internal static string OCT {
            get {
                return ResourceManager.GetString("OCT", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with num, this lowercase name is not a C# keyword, so it needs no @ prefix, and the
        /// literal matches it exactly.
        /// </summary>
        internal static string of {
            get {
                return ResourceManager.GetString("of", resourceCulture);
            }
        }
        
        /// <summary>
        /// This all-caps key and Off_Capitalized are distinct entries; the casing of the returned
        /// text comes from each entry, not from the key.
        /// </summary>
        internal static string OFF {
            get {
                return ResourceManager.GetString("OFF", resourceCulture);
            }
        }
        
        internal static string Off_Capitalized {
            get {
                return ResourceManager.GetString("Off_Capitalized", resourceCulture);
            }
        }
        
        internal static string Often_times_per_week {
            get {
                return ResourceManager.GetString("Often_times_per_week", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other getters, this one returns whatever the lookup yields for the current
        /// resourceCulture; the property adds no checking or default of its own.
        /// </summary>
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        internal static string Old_Inferior_MI {
            get {
                return ResourceManager.GetString("Old_Inferior_MI", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and On_Capitalized are distinct entries, matching the OFF and Off_Capitalized
        /// pair.
        /// </summary>
        internal static string ON {
            get {
                return ResourceManager.GetString("ON", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Onboard differ only by an underscore and letter case, yet they name two
        /// separate entries; choosing the wrong one reads a different text.
        /// </summary>
        internal static string On_Board {
            get {
                return ResourceManager.GetString("On_Board", resourceCulture);
            }
        }
        
        internal static string On_Capitalized {
            get {
                return ResourceManager.GetString("On_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys that start a long instruction hold the whole message in one entry, so the full text
        /// can be changed per language without touching this class.
        /// </summary>
        internal static string On_each_control_and_virtual_monitor {
            get {
                return ResourceManager.GetString("On_each_control_and_virtual_monitor", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and On_Hands_and_Knees_Position share a stem but read different entries.
        /// </summary>
        internal static string On_Hands_and_Knees_Detected {
            get {
                return ResourceManager.GetString("On_Hands_and_Knees_Detected", resourceCulture);
            }
        }
        
        internal static string On_Hands_and_Knees_Position {
            get {
                return ResourceManager.GetString("On_Hands_and_Knees_Position", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookups use the exact key, so this entry is not reached through pacing_rate or any other
        /// key containing rate.
        /// </summary>
        internal static string On_rate {
            get {
                return ResourceManager.GetString("On_rate", resourceCulture);
            }
        }
        
        internal static string On_Site_Reviewer {
            get {
                return ResourceManager.GetString("On_Site_Reviewer", resourceCulture);
            }
        }
        
        internal static string Onboard {
            get {
                return ResourceManager.GetString("Onboard", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the abbreviation UNI in capitals, and the literal has to keep that casing
        /// to match the entry.
        /// </summary>
        internal static string Once_the_UNI_has_established {
            get {
                return ResourceManager.GetString("Once_the_UNI_has_established", resourceCulture);
            }
        }
        
        internal static string One_medication_can_NOT_be_an {
            get {
                return ResourceManager.GetString("One_medication_can_NOT_be_an", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another short lowercase word resolved through the same lookup as every other property,
        /// so its text can vary by culture like the longer messages.
        /// </summary>
        internal static string only {
            get {
                return ResourceManager.GetString("only", resourceCulture);
            }
        }
        
        internal static string Open_Immediately {
            get {
                return ResourceManager.GetString("Open_Immediately", resourceCulture);
            }
        }
        
        internal static string Open_report {
            get {
                return ResourceManager.GetString("Open_report", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is a prefix of open_your_eyes_if_you, but the lookup matches whole keys only,
        /// so the two properties return separate entries.
        /// </summary>
        internal static string open_your_eyes {
            get {
                return ResourceManager.GetString("open_your_eyes", resourceCulture);
            }
        }
        
        internal static string open_your_eyes_if_you {
            get {
                return ResourceManager.GetString("open_your_eyes_if_you", resourceCulture);
            }
        }
        
        internal static string Options {
            get {
                return ResourceManager.GetString("Options", resourceCulture);
            }
        }
        
        internal static string oral_airway {
            get {
                return ResourceManager.GetString("oral_airway", resourceCulture);
            }
        }
        
        internal static string OSat {
            get {
                return ResourceManager.GetString("OSat", resourceCulture);
            }
        }
        
        internal static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key holds a product name inside it; the literal must keep that spelling even if the
        /// displayed text changes.
        /// </summary>
        internal static string Other_Evreno_simulator_has_answered {
            get {
                return ResourceManager.GetString("Other_Evreno_simulator_has_answered", resourceCulture);
            }
        }
        
        internal static string Out_of_Range {
            get {
                return ResourceManager.GetString("Out_of_Range", resourceCulture);
            }
        }
        
        internal static string Output_values {
            get {
                return ResourceManager.GetString("Output_values", resourceCulture);
            }
        }
        
        /// <summary>
        /// Over_Dose, Over_dose_effect_should_Only_include and Over_Dose_has_no_effect are three
        /// separate keys, with casing that varies between them; each literal keeps the casing of
        /// its own entry.
        /// </summary>
        internal static string Over_Dose {
            get {
                return ResourceManager.GetString("Over_Dose", resourceCulture);
            }
        }
        
        internal static string Over_dose_effect_should_Only_include {
            get {
                return ResourceManager.GetString("Over_dose_effect_should_Only_include", resourceCulture);
            }
        }
        
        internal static string Over_Dose_has_no_effect {
            get {
                return ResourceManager.GetString("Over_Dose_has_no_effect", resourceCulture);
            }
        }
        
        internal static string Oximetry {
            get {
                return ResourceManager.GetString("Oximetry", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key, Oxygen_Colon and Oxygen_turned_off are independent entries; Oxygen_Colon is
        /// read from its own entry and is not built by adding a character to this one.
        /// </summary>
        internal static string Oxygen {
            get {
                return ResourceManager.GetString("Oxygen", resourceCulture);
            }
        }
        
        internal static string Oxygen_Colon {
            get {
                return ResourceManager.GetString("Oxygen_Colon", resourceCulture);
            }
        }
        
        internal static string Oxygen_turned_off {
            get {
                return ResourceManager.GetString("Oxygen_turned_off", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Pacing_Capitalized form another lowercase and capitalized pair, read from
        /// two entries.
        /// </summary>
        internal static string pacing {
            get {
                return ResourceManager.GetString("pacing", resourceCulture);
            }
        }
        
        internal static string Pacing_but_not_captured {
            get {
                return ResourceManager.GetString("Pacing_but_not_captured", resourceCulture);
            }
        }
        
        internal static string Pacing_Capitalized {
            get {
                return ResourceManager.GetString("Pacing_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key ending in a preposition suggests a value follows in the text. Check the entry for
        /// placeholders before passing the result to string.Format, because a mismatch between
        /// placeholders and arguments throws a FormatException.
        /// </summary>
        internal static string Pacing_current_lowered_to {
            get {
                return ResourceManager.GetString("Pacing_current_lowered_to", resourceCulture);
            }
        }
        
        internal static string Pacing_detected_at {
            get {
                return ResourceManager.GetString("Pacing_detected_at", resourceCulture);
            }
        }
        
        internal static string pacing_rate {
            get {
                return ResourceManager.GetString("pacing_rate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins in lowercase with a word that continues an earlier phrase; callers that
        /// put text in front of it control the joined result, while this property returns only its
        /// own entry.
        /// </summary>
        internal static string page_Do_you_Wish_to_apply_the_same {
            get {
                return ResourceManager.GetString("page_Do_you_Wish_to_apply_the_same", resourceCulture);
            }
        }
        
        internal static string Palette {
            get {
                return ResourceManager.GetString("Palette", resourceCulture);
            }
        }
        
        internal static string palette_item_called {
            get {
                return ResourceManager.GetString("palette_item_called", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and palette_with_the_same_name_exists_on differ only by a trailing word and are
        /// separate entries, so each can carry its own wording.
        /// </summary>
        internal static string palette_with_the_same_name_exists {
            get {
                return ResourceManager.GetString("palette_with_the_same_name_exists", resourceCulture);
            }
        }
        
        internal static string palette_with_the_same_name_exists_on {
            get {
                return ResourceManager.GetString("palette_with_the_same_name_exists_on", resourceCulture);
            }
        }
        
        internal static string Palettes {
            get {
                return ResourceManager.GetString("Palettes", resourceCulture);
            }
        }
        
        internal static string Partial {
            get {
                return ResourceManager.GetString("Partial", resourceCulture);
            }
        }
        
        internal static string Passed_Push_To_End_Threshold {
            get {
                return ResourceManager.GetString("Passed_Push_To_End_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another fragment-style key; the property returns its entry as stored and leaves any
        /// joining with numbers or other strings to the caller.
        /// </summary>
        internal static string passed_since_the_patient_is_in {
            get {
                return ResourceManager.GetString("passed_since_the_patient_is_in", resourceCulture);
            }
        }
        
        internal static string Patient {
            get {
                return ResourceManager.GetString("Patient", resourceCulture);
            }
        }
        
        internal static string Patient_information {
            get {
                return ResourceManager.GetString("Patient_information", resourceCulture);
            }
        }
        
        internal static string Patient_Labor_Scenario {
            get {
                return ResourceManager.GetString("Patient_Labor_Scenario", resourceCulture);
            }
        }
        
        internal static string Patient_Model {
            get {
                return ResourceManager.GetString("Patient_Model", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and patient_monitor_has_been_terminated are two independent entries, so the two
        /// messages can be worded differently in each language.
        /// </summary>
        internal static string patient_monitor_has_been_started_new {
            get {
                return ResourceManager.GetString("patient_monitor_has_been_started_new", resourceCulture);
            }
        }
        
        internal static string patient_monitor_has_been_terminated {
            get {
                return ResourceManager.GetString("patient_monitor_has_been_terminated", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Patient_Name_Capitalized read different entries, so the two displayed forms
        /// can differ beyond letter case.
        /// </summary>
        internal static string Patient_name {
            get {
                return ResourceManager.GetString("Patient_name", resourceCulture);
            }
        }
        
        internal static string Patient_Name_Capitalized {
            get {
                return ResourceManager.GetString("Patient_Name_Capitalized", resourceCulture);
            }
        }
        
        internal static string Patient_State {
            get {
                return ResourceManager.GetString("Patient_State", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Patient_Trigger_Rate are separate entries despite the shared prefix.
        /// </summary>
        internal static string Patient_trigger {
            get {
                return ResourceManager.GetString("Patient_trigger", resourceCulture);
            }
        }
        
        internal static string Patient_Trigger_Rate {
            get {
                return ResourceManager.GetString("Patient_Trigger_Rate", resourceCulture);
            }
        }
        
        internal static string Patient_with_the_same_name_already {
            get {
                return ResourceManager.GetString("Patient_with_the_same_name_already", resourceCulture);
            }
        }
        
        internal static string Pause {
            get {
                return ResourceManager.GetString("Pause", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Peak_Capitalized form another lowercase and capitalized pair; Peak_Time is
        /// a third, unrelated entry.
        /// </summary>
        internal static string peak {
            get {
                return ResourceManager.GetString("peak", resourceCulture);
            }
        }
        
        internal static string Peak_Capitalized {
            get {
                return ResourceManager.GetString("Peak_Capitalized", resourceCulture);
            }
        }
        
        internal static string Peak_Time {
            get {
                return ResourceManager.GetString("Peak_Time", resourceCulture);
            }
        }
        
        internal static string Pedal {
            get {
                return ResourceManager.GetString("Pedal", resourceCulture);
            }
        }
        
        internal static string PEEP_Calib {
            get {
                return ResourceManager.GetString("PEEP_Calib", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unit-like keys such as this one, ppm, pmol and pounds are stored as entries too, so each
        /// culture can supply its own unit text.
        /// </summary>
        internal static string per_hr {
            get {
                return ResourceManager.GetString("per_hr", resourceCulture);
            }
        }
        
        internal static string Per_Oral {
            get {
                return ResourceManager.GetString("Per_Oral", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps this abbreviated spelling; a lookup using any other spelling would not
        /// find the entry.
        /// </summary>
        internal static string PerctSign {
            get {
                return ResourceManager.GetString("PerctSign", resourceCulture);
            }
        }
        
        internal static string performed {
            get {
                return ResourceManager.GetString("performed", resourceCulture);
            }
        }
        
        internal static string Performs_correct_CPR_sequence {
            get {
                return ResourceManager.GetString("Performs_correct_CPR_sequence", resourceCulture);
            }
        }
        
        internal static string Period_Changes {
            get {
                return ResourceManager.GetString("Period_Changes", resourceCulture);
            }
        }
        
        internal static string peripartum_Hemorrhage {
            get {
                return ResourceManager.GetString("peripartum_Hemorrhage", resourceCulture);
            }
        }
        
        internal static string Peripheral {
            get {
                return ResourceManager.GetString("Peripheral", resourceCulture);
            }
        }
        
        internal static string Peripheral_pulses {
            get {
                return ResourceManager.GetString("Peripheral_pulses", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and PH_Level are distinct entries, both in capitals, so the literal must not be
        /// lowercased.
        /// </summary>
        internal static string PH {
            get {
                return ResourceManager.GetString("PH", resourceCulture);
            }
        }
        
        internal static string PH_Level {
            get {
                return ResourceManager.GetString("PH_Level", resourceCulture);
            }
        }
        
        internal static string Pharyngeal_Swelling {
            get {
                return ResourceManager.GetString("Pharyngeal_Swelling", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digits in the property name are copied into the key unchanged, so this entry and
        /// Pilot_5_1 are separate, unrelated lookups.
        /// </summary>
        internal static string Pilot_0_2 {
            get {
                return ResourceManager.GetString("Pilot_0_2", resourceCulture);
            }
        }
        
        internal static string Pilot_5_1 {
            get {
                return ResourceManager.GetString("Pilot_5_1", resourceCulture);
            }
        }
        
        internal static string Pilot_Pressure_OK {
            get {
                return ResourceManager.GetString("Pilot_Pressure_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter, a change of resourceCulture between two reads of this property can
        /// return different text, since nothing is cached here.
        /// </summary>
        internal static string PIN_problem {
            get {
                return ResourceManager.GetString("PIN_problem", resourceCulture);
            }
        }
        
        internal static string PIP {
            get {
                return ResourceManager.GetString("PIP", resourceCulture);
            }
        }
        
        internal static string Place_syringe_perpendicular_to_the {
            get {
                return ResourceManager.GetString("Place_syringe_perpendicular_to_the", resourceCulture);
            }
        }
        
        internal static string placement {
            get {
                return ResourceManager.GetString("placement", resourceCulture);
            }
        }
        
        internal static string Placenta_Previa {
            get {
                return ResourceManager.GetString("Placenta_Previa", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key carries its unit in the name, but the displayed unit text comes from the entry,
        /// so the two need not agree.
        /// </summary>
        internal static string Plasma_Concentration_mg_dL {
            get {
                return ResourceManager.GetString("Plasma_Concentration_mg_dL", resourceCulture);
            }
        }
        
        internal static string Play {
            get {
                return ResourceManager.GetString("Play", resourceCulture);
            }
        }
        
        internal static string Please_add_medication {
            get {
                return ResourceManager.GetString("Please_add_medication", resourceCulture);
            }
        }
        
        internal static string Please_add_palette_before_you {
            get {
                return ResourceManager.GetString("Please_add_palette_before_you", resourceCulture);
            }
        }
        
        internal static string Please_apply_direct_pressure_over {
            get {
                return ResourceManager.GetString("Please_apply_direct_pressure_over", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 1 makes this a key separate from Please_apply_direct_pressure_over above;
        /// the two entries can hold different texts, so swapping these properties changes what the
        /// user sees.
        /// </summary>
        internal static string Please_apply_direct_pressure_over1 {
            get {
                return ResourceManager.GetString("Please_apply_direct_pressure_over1", resourceCulture);
            }
        }
        
        internal static string Please_apply_pressure_with {
            get {
                return ResourceManager.GetString("Please_apply_pressure_with", resourceCulture);
            }
        }
        
        internal static string Please_apply_the_parameters_that {
            get {
                return ResourceManager.GetString("Please_apply_the_parameters_that", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long Please_ keys like this one map to full messages, so the text can be reworded per
        /// language without any change to this class.
        /// </summary>
        internal static string Please_check_if_left_lung_is_disabled {
            get {
                return ResourceManager.GetString("Please_check_if_left_lung_is_disabled", resourceCulture);
            }
        }
        
        internal static string Please_check_if_pilot_pressure_is {
            get {
                return ResourceManager.GetString("Please_check_if_pilot_pressure_is", resourceCulture);
            }
        }
        
        internal static string Please_click_Generate_EKG_first {
            get {
                return ResourceManager.GetString("Please_click_Generate_EKG_first", resourceCulture);
            }
        }
        
        internal static string Please_connect_Jump_Drive_to_the_USB {
            get {
                return ResourceManager.GetString("Please_connect_Jump_Drive_to_the_USB", resourceCulture);
            }
        }
        
        internal static string Please_connect_RF_module_before {
            get {
                return ResourceManager.GetString("Please_connect_RF_module_before", resourceCulture);
            }
        }
        
        /// <summary>
        /// The so and then endings separate this key from the next one; the two entries are read
        /// independently.
        /// </summary>
        internal static string Please_ensure_both_eyes_are_open_so {
            get {
                return ResourceManager.GetString("Please_ensure_both_eyes_are_open_so", resourceCulture);
            }
        }
        
        internal static string Please_ensure_both_eyes_are_open_then {
            get {
                return ResourceManager.GetString("Please_ensure_both_eyes_are_open_then", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key, like Please_enter_rate_between below, ends where a range would appear. If its
        /// text contains placeholders, the caller has to supply matching arguments when formatting
        /// it.
        /// </summary>
        internal static string Please_enter_dose_between {
            get {
                return ResourceManager.GetString("Please_enter_dose_between", resourceCulture);
            }
        }
        
        internal static string Please_enter_new_layout_name {
            get {
                return ResourceManager.GetString("Please_enter_new_layout_name", resourceCulture);
            }
        }
        
        internal static string Please_enter_new_modeling_state_name {
            get {
                return ResourceManager.GetString("Please_enter_new_modeling_state_name", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Please_enter_new_name_for are distinct entries; the longer key is not built
        /// by adding words to this one.
        /// </summary>
        internal static string Please_enter_new_name {
            get {
                return ResourceManager.GetString("Please_enter_new_name", resourceCulture);
            }
        }
        
        internal static string Please_enter_new_name_for {
            get {
                return ResourceManager.GetString("Please_enter_new_name_for", resourceCulture);
            }
        }
        
        internal static string Please_enter_provider_name {
            get {
                return ResourceManager.GetString("Please_enter_provider_name", resourceCulture);
            }
        }
        
        internal static string Please_enter_rate_between {
            get {
                return ResourceManager.GetString("Please_enter_rate_between", resourceCulture);
            }
        }
        
        internal static string Please_enter_rhythm_name_first {
            get {
                return ResourceManager.GetString("Please_enter_rhythm_name_first", resourceCulture);
            }
        }
        
        /// <summary>
        /// Please_enter_valid_dosage and Please_enter_valid_dose are separate keys that differ in
        /// their last word, so each reads its own entry.
        /// </summary>
        internal static string Please_enter_valid_dosage {
            get {
                return ResourceManager.GetString("Please_enter_valid_dosage", resourceCulture);
            }
        }
        
        internal static string Please_enter_valid_dose {
            get {
                return ResourceManager.GetString("Please_enter_valid_dose", resourceCulture);
            }
        }
        
        internal static string Please_enter_valid_medication {
            get {
                return ResourceManager.GetString("Please_enter_valid_medication", resourceCulture);
            }
        }
        
        internal static string Please_enter_valid_number_for_the {
            get {
                return ResourceManager.GetString("Please_enter_valid_number_for_the", resourceCulture);
            }
        }
        
        internal static string Please_enter_valid_stop_infusion_time {
            get {
                return ResourceManager.GetString("Please_enter_valid_stop_infusion_time", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key mentions mL in mid-phrase, which suggests a number is placed inside the text;
        /// check the entry for placeholders before formatting it.
        /// </summary>
        internal static string Please_inject_mL_of_fluids_into_the {
            get {
                return ResourceManager.GetString("Please_inject_mL_of_fluids_into_the", resourceCulture);
            }
        }
        
        internal static string Please_input_data_as_numerical_value {
            get {
                return ResourceManager.GetString("Please_input_data_as_numerical_value", resourceCulture);
            }
        }
        
        internal static string Please_make_sure_that_Data_is {
            get {
                return ResourceManager.GetString("Please_make_sure_that_Data_is", resourceCulture);
            }
        }
        
        internal static string Please_make_sure_that_the_lubrication {
            get {
                return ResourceManager.GetString("Please_make_sure_that_the_lubrication", resourceCulture);
            }
        }
        
        internal static string Please_make_sure_the_birth_canal {
            get {
                return ResourceManager.GetString("Please_make_sure_the_birth_canal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The capitalized OXIMETER in the key must be kept in the literal to match the entry,
        /// whatever casing the displayed text uses.
        /// </summary>
        internal static string Please_make_sure_the_pulse_OXIMETER_is {
            get {
                return ResourceManager.GetString("Please_make_sure_the_pulse_OXIMETER_is", resourceCulture);
            }
        }
        
        internal static string Please_make_sure_the_syringe_is_close {
            get {
                return ResourceManager.GetString("Please_make_sure_the_syringe_is_close", resourceCulture);
            }
        }
        
        internal static string Please_reconnect_patient_monitor_in {
            get {
                return ResourceManager.GetString("Please_reconnect_patient_monitor_in", resourceCulture);
            }
        }
        
        internal static string Please_remember_to_manually_share_the {
            get {
                return ResourceManager.GetString("Please_remember_to_manually_share_the", resourceCulture);
            }
        }
        
        internal static string Please_restart_the_software_when_your {
            get {
                return ResourceManager.GetString("Please_restart_the_software_when_your", resourceCulture);
            }
        }
        
        internal static string Please_select_medication {
            get {
                return ResourceManager.GetString("Please_select_medication", resourceCulture);
            }
        }
        
        internal static string Please_select_medication_route {
            get {
                return ResourceManager.GetString("Please_select_medication_route", resourceCulture);
            }
        }
        
        internal static string Please_select_provider {
            get {
                return ResourceManager.GetString("Please_select_provider", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps FIXED in capitals; the literal has to stay exactly so, or the lookup
        /// reaches no entry.
        /// </summary>
        internal static string Please_switch_to_FIXED_once_connected {
            get {
                return ResourceManager.GetString("Please_switch_to_FIXED_once_connected", resourceCulture);
            }
        }
        
        internal static string Please_turn_on_the_pulse_OXIMETER {
            get {
                return ResourceManager.GetString("Please_turn_on_the_pulse_OXIMETER", resourceCulture);
            }
        }
        
        internal static string Please_turn_on_your_simulator_before {
            get {
                return ResourceManager.GetString("Please_turn_on_your_simulator_before", resourceCulture);
            }
        }
        
        internal static string Please_wait_for_model_to_finish {
            get {
                return ResourceManager.GetString("Please_wait_for_model_to_finish", resourceCulture);
            }
        }
        
        internal static string Please_wait_for_the_lungs_to_finish {
            get {
                return ResourceManager.GetString("Please_wait_for_the_lungs_to_finish", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key names a wait measured in seconds; the number, if any, is joined in by the
        /// caller or filled into a placeholder, and this getter supplies only the stored text.
        /// </summary>
        internal static string Please_wait_seconds_for_compressor_to {
            get {
                return ResourceManager.GetString("Please_wait_seconds_for_compressor_to", resourceCulture);
            }
        }
        
        internal static string Please_wait_Simulator_will_go_to {
            get {
                return ResourceManager.GetString("Please_wait_Simulator_will_go_to", resourceCulture);
            }
        }
        
        internal static string Please_wait_while_channels_are_being {
            get {
                return ResourceManager.GetString("Please_wait_while_channels_are_being", resourceCulture);
            }
        }
        
        internal static string Please_wait_while_communication_is {
            get {
                return ResourceManager.GetString("Please_wait_while_communication_is", resourceCulture);
            }
        }
        
        internal static string Please_wait_while_the_compliance {
            get {
                return ResourceManager.GetString("Please_wait_while_the_compliance", resourceCulture);
            }
        }
        
        internal static string Please_wait_while_the_network_is_being {
            get {
                return ResourceManager.GetString("Please_wait_while_the_network_is_being", resourceCulture);
            }
        }
        
        internal static string Please_wait_while_the_RF_module {
            get {
                return ResourceManager.GetString("Please_wait_while_the_RF_module", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 1 separates this key from Please_wait_while_the_RF_module above; both are
        /// read independently and can carry different texts.
        /// </summary>
        internal static string Please_wait_while_the_RF_module1 {
            get {
                return ResourceManager.GetString("Please_wait_while_the_RF_module1", resourceCulture);
            }
        }
        
        internal static string Please_wait_while_we_check_for_new {
            get {
                return ResourceManager.GetString("Please_wait_while_we_check_for_new", resourceCulture);
            }
        }
        
        internal static string Pleth {
            get {
                return ResourceManager.GetString("Pleth", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Preductal are separate entries, and Preductal_SpO is a third one.
        /// </summary>
        internal static string Pleth_Preductal {
            get {
                return ResourceManager.GetString("Pleth_Preductal", resourceCulture);
            }
        }
        
        internal static string pmol {
            get {
                return ResourceManager.GetString("pmol", resourceCulture);
            }
        }
        
        internal static string Pneumonia {
            get {
                return ResourceManager.GetString("Pneumonia", resourceCulture);
            }
        }
        
        internal static string Pneumothorax {
            get {
                return ResourceManager.GetString("Pneumothorax", resourceCulture);
            }
        }
        
        /// <summary>
        /// Language names such as this one and Portuguese are stored as entries too, so a language
        /// menu can show each name in the active culture's wording.
        /// </summary>
        internal static string Polish {
            get {
                return ResourceManager.GetString("Polish", resourceCulture);
            }
        }
        
        internal static string Poor {
            get {
                return ResourceManager.GetString("Poor", resourceCulture);
            }
        }
        
        internal static string Portuguese {
            get {
                return ResourceManager.GetString("Portuguese", resourceCulture);
            }
        }
        
        internal static string position_corrected {
            get {
                return ResourceManager.GetString("position_corrected", resourceCulture);
            }
        }
        
        internal static string Positive {
            get {
                return ResourceManager.GetString("Positive", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Post_Partum_Hemorrhage1 differ both in letter case and in the trailing 1,
        /// so they are separate entries, and the literals must keep both differences to resolve
        /// correctly.
        /// </summary>
        internal static string post_partum_Hemorrhage {
            get {
                return ResourceManager.GetString("post_partum_Hemorrhage", resourceCulture);
            }
        }
        
        internal static string Post_Partum_Hemorrhage1 {
            get {
                return ResourceManager.GetString("Post_Partum_Hemorrhage1", resourceCulture);
            }
        }
        
        internal static string Postductal {
            get {
                return ResourceManager.GetString("Postductal", resourceCulture);
            }
        }
        
        internal static string Posterior {
            get {
                return ResourceManager.GetString("Posterior", resourceCulture);
            }
        }
        
        internal static string Postpartum_Scenario {
            get {
                return ResourceManager.GetString("Postpartum_Scenario", resourceCulture);
            }
        }
        
        internal static string pounds {
            get {
                return ResourceManager.GetString("pounds", resourceCulture);
            }
        }
        
        internal static string Power {
            get {
                return ResourceManager.GetString("Power", resourceCulture);
            }
        }
        
        internal static string Power_Supply {
            get {
                return ResourceManager.GetString("Power_Supply", resourceCulture);
            }
        }
        
        internal static string PPH {
            get {
                return ResourceManager.GetString("PPH", resourceCulture);
            }
        }
        
        internal static string ppm {
            get {
                return ResourceManager.GetString("ppm", resourceCulture);
            }
        }
        
        internal static string Preductal {
            get {
                return ResourceManager.GetString("Preductal", resourceCulture);
            }
        }
        
        internal static string Preductal_SpO {
            get {
                return ResourceManager.GetString("Preductal_SpO", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Preeclampsia_Capitalized are another lowercase and capitalized pair drawn
        /// from two entries.
        /// </summary>
        internal static string preeclampsia {
            get {
                return ResourceManager.GetString("preeclampsia", resourceCulture);
            }
        }
        
        internal static string Preeclampsia_Capitalized {
            get {
                return ResourceManager.GetString("Preeclampsia_Capitalized", resourceCulture);
            }
        }
        
        internal static string Premie_Features {
            get {
                return ResourceManager.GetString("Premie_Features", resourceCulture);
            }
        }
        
        /// <summary>
        /// This all-caps key is separate from Prerecorded_Speech, so the two texts are set
        /// independently in the resource data.
        /// </summary>
        internal static string PRERECORDED {
            get {
                return ResourceManager.GetString("PRERECORDED", resourceCulture);
            }
        }
        
        internal static string Prerecorded_Speech {
            get {
                return ResourceManager.GetString("Prerecorded_Speech", resourceCulture);
            }
        }
        
        internal static string prescription_drugs {
            get {
                return ResourceManager.GetString("prescription_drugs", resourceCulture);
            }
        }
        
        internal static string PRESENT {
            get {
                return ResourceManager.GetString("PRESENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps SAVE in capitals, and only an exact match reaches the entry.
        /// </summary>
        internal static string Press_SAVE_if_you_are_satisfied_with {
            get {
                return ResourceManager.GetString("Press_SAVE_if_you_are_satisfied_with", resourceCulture);
            }
        }
        
        internal static string Pressure {
            get {
                return ResourceManager.GetString("Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Pressure are independent entries; the unit text is not derived from the
        /// word Pressure.
        /// </summary>
        internal static string Pressure_Unit {
            get {
                return ResourceManager.GetString("Pressure_Unit", resourceCulture);
            }
        }
        
        internal static string Preterm {
            get {
                return ResourceManager.GetString("Preterm", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Preterm differ in case and length and read different entries; as with every
        /// property here, the text returned depends on resourceCulture at the moment of the read.
        /// </summary>
        internal static string preterm_labor {
            get {
                return ResourceManager.GetString("preterm_labor", resourceCulture);
            }
        }
    }
}
