namespace SUI.Resources {
    using System;
    
    internal partial class GlobalStringResources {
        
        internal static string Slightly_Constricted {
            get {
                return ResourceManager.GetString("Slightly_Constricted", resourceCulture);
            }
        }
        
        internal static string Slightly_Dilated {
            get {
                return ResourceManager.GetString("Slightly_Dilated", resourceCulture);
            }
        }
        
        internal static string Slightly_Stiff {
            get {
                return ResourceManager.GetString("Slightly_Stiff", resourceCulture);
            }
        }
        
        internal static string Slightly_time_per_week {
            get {
                return ResourceManager.GetString("Slightly_time_per_week", resourceCulture);
            }
        }
        
        internal static string Small {
            get {
                return ResourceManager.GetString("Small", resourceCulture);
            }
        }
        
        internal static string Some_of_your_settings_were_empty {
            get {
                return ResourceManager.GetString("Some_of_your_settings_were_empty", resourceCulture);
            }
        }
        
        internal static string Some_of_your_settings_were_out_of_the {
            get {
                return ResourceManager.GetString("Some_of_your_settings_were_out_of_the", resourceCulture);
            }
        }
        
        internal static string Some_of_your_settings_were_out_of_the1 {
            get {
                return ResourceManager.GetString("Some_of_your_settings_were_out_of_the1", resourceCulture);
            }
        }
        
        internal static string Spanish {
            get {
                return ResourceManager.GetString("Spanish", resourceCulture);
            }
        }
        
        internal static string Speech {
            get {
                return ResourceManager.GetString("Speech", resourceCulture);
            }
        }
        
        internal static string speech_item_with_the_same_name_already {
            get {
                return ResourceManager.GetString("speech_item_with_the_same_name_already", resourceCulture);
            }
        }
        
        internal static string SpO_Beep {
            get {
                return ResourceManager.GetString("SpO_Beep", resourceCulture);
            }
        }
        
        internal static string SpO_Postductal {
            get {
                return ResourceManager.GetString("SpO_Postductal", resourceCulture);
            }
        }
        
        internal static string SpO_Probe {
            get {
                return ResourceManager.GetString("SpO_Probe", resourceCulture);
            }
        }
        
        internal static string Spont_Abortions {
            get {
                return ResourceManager.GetString("Spont_Abortions", resourceCulture);
            }
        }
        
        internal static string Spontaneous_Changes {
            get {
                return ResourceManager.GetString("Spontaneous_Changes", resourceCulture);
            }
        }
        
        internal static string Stage {
            get {
                return ResourceManager.GetString("Stage", resourceCulture);
            }
        }
        
        internal static string Stand_by_warning {
            get {
                return ResourceManager.GetString("Stand_by_warning", resourceCulture);
            }
        }
        
        internal static string Standard_Dose {
            get {
                return ResourceManager.GetString("Standard_Dose", resourceCulture);
            }
        }
        
        internal static string Standard_dose_effect_should_include {
            get {
                return ResourceManager.GetString("Standard_dose_effect_should_include", resourceCulture);
            }
        }
        
        internal static string Standard_Dose_has_no_effect {
            get {
                return ResourceManager.GetString("Standard_Dose_has_no_effect", resourceCulture);
            }
        }
        
        internal static string STANDBY {
            get {
                return ResourceManager.GetString("STANDBY", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string Start_AV {
            get {
                return ResourceManager.GetString("Start_AV", resourceCulture);
            }
        }
        
        internal static string Start_Inf_At {
            get {
                return ResourceManager.GetString("Start_Inf_At", resourceCulture);
            }
        }
        
        internal static string Start_IV {
            get {
                return ResourceManager.GetString("Start_IV", resourceCulture);
            }
        }
        
        internal static string Start_new_session {
            get {
                return ResourceManager.GetString("Start_new_session", resourceCulture);
            }
        }
        
        internal static string Start_Recording {
            get {
                return ResourceManager.GetString("Start_Recording", resourceCulture);
            }
        }
        
        internal static string Start_scenario {
            get {
                return ResourceManager.GetString("Start_scenario", resourceCulture);
            }
        }
        
        internal static string START1 {
            get {
                return ResourceManager.GetString("START1", resourceCulture);
            }
        }
        
        internal static string Start2 {
            get {
                return ResourceManager.GetString("Start2", resourceCulture);
            }
        }
        
        internal static string Started_and_captured_at {
            get {
                return ResourceManager.GetString("Started_and_captured_at", resourceCulture);
            }
        }
        
        internal static string Started_at {
            get {
                return ResourceManager.GetString("Started_at", resourceCulture);
            }
        }
        
        internal static string STAT {
            get {
                return ResourceManager.GetString("STAT", resourceCulture);
            }
        }
        
        internal static string Status_Layout {
            get {
                return ResourceManager.GetString("Status_Layout", resourceCulture);
            }
        }
        
        internal static string STD {
            get {
                return ResourceManager.GetString("STD", resourceCulture);
            }
        }
        
        internal static string Stenosis {
            get {
                return ResourceManager.GetString("Stenosis", resourceCulture);
            }
        }
        
        internal static string Stenosis_occlusion {
            get {
                return ResourceManager.GetString("Stenosis_occlusion", resourceCulture);
            }
        }
        
        internal static string step {
            get {
                return ResourceManager.GetString("step", resourceCulture);
            }
        }
        
        internal static string Stiff {
            get {
                return ResourceManager.GetString("Stiff", resourceCulture);
            }
        }
        
        internal static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        internal static string Stop_adding_files_from_USB_Drive {
            get {
                return ResourceManager.GetString("Stop_adding_files_from_USB_Drive", resourceCulture);
            }
        }
        
        internal static string Stop_AV {
            get {
                return ResourceManager.GetString("Stop_AV", resourceCulture);
            }
        }
        
        internal static string Stop_Capitalized {
            get {
                return ResourceManager.GetString("Stop_Capitalized", resourceCulture);
            }
        }
        
        internal static string Stop_Infusion {
            get {
                return ResourceManager.GetString("Stop_Infusion", resourceCulture);
            }
        }
        
        internal static string Stop_IV {
            get {
                return ResourceManager.GetString("Stop_IV", resourceCulture);
            }
        }
        
        internal static string Stop_sharing {
            get {
                return ResourceManager.GetString("Stop_sharing", resourceCulture);
            }
        }
        
        internal static string STOP1 {
            get {
                return ResourceManager.GetString("STOP1", resourceCulture);
            }
        }
        
        internal static string Stopped {
            get {
                return ResourceManager.GetString("Stopped", resourceCulture);
            }
        }
        
        internal static string Stopping_scenario {
            get {
                return ResourceManager.GetString("Stopping_scenario", resourceCulture);
            }
        }
        
        internal static string string_is_not_in_correct_time_format {
            get {
                return ResourceManager.GetString("string_is_not_in_correct_time_format", resourceCulture);
            }
        }
        
        internal static string String1093 {
            get {
                return ResourceManager.GetString("String1093", resourceCulture);
            }
        }
        
        internal static string String1378 {
            get {
                return ResourceManager.GetString("String1378", resourceCulture);
            }
        }
        
        internal static string String1379 {
            get {
                return ResourceManager.GetString("String1379", resourceCulture);
            }
        }
        
        internal static string String1380 {
            get {
                return ResourceManager.GetString("String1380", resourceCulture);
            }
        }
        
        internal static string String1399 {
            get {
                return ResourceManager.GetString("String1399", resourceCulture);
            }
        }
        
        internal static string Strong {
            get {
                return ResourceManager.GetString("Strong", resourceCulture);
            }
        }
        
        internal static string stv {
            get {
                return ResourceManager.GetString("stv", resourceCulture);
            }
        }
        
        internal static string SubQ {
            get {
                return ResourceManager.GetString("SubQ", resourceCulture);
            }
        }
        
        internal static string Subtle {
            get {
                return ResourceManager.GetString("Subtle", resourceCulture);
            }
        }
        
        internal static string Sum {
            get {
                return ResourceManager.GetString("Sum", resourceCulture);
            }
        }
        
        internal static string Supra_tach {
            get {
                return ResourceManager.GetString("Supra_tach", resourceCulture);
            }
        }
        
        internal static string Suprapubic_pressure {
            get {
                return ResourceManager.GetString("Suprapubic_pressure", resourceCulture);
            }
        }
        
        internal static string Suprapubic_Pressure_Detected {
            get {
                return ResourceManager.GetString("Suprapubic_Pressure_Detected", resourceCulture);
            }
        }
        
        internal static string Suprapubic_Pressure1 {
            get {
                return ResourceManager.GetString("Suprapubic_Pressure1", resourceCulture);
            }
        }
        
        internal static string Swan_Ganz {
            get {
                return ResourceManager.GetString("Swan_Ganz", resourceCulture);
            }
        }
        
        internal static string Synchronized {
            get {
                return ResourceManager.GetString("Synchronized", resourceCulture);
            }
        }
        
        internal static string Syringe {
            get {
                return ResourceManager.GetString("Syringe", resourceCulture);
            }
        }
        
        internal static string Systems {
            get {
                return ResourceManager.GetString("Systems", resourceCulture);
            }
        }
        
        internal static string systolic {
            get {
                return ResourceManager.GetString("systolic", resourceCulture);
            }
        }
        
        internal static string Team {
            get {
                return ResourceManager.GetString("Team", resourceCulture);
            }
        }
        
        internal static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
        
        internal static string Temperature_Probe {
            get {
                return ResourceManager.GetString("Temperature_Probe", resourceCulture);
            }
        }
        
        internal static string Term {
            get {
                return ResourceManager.GetString("Term", resourceCulture);
            }
        }
        
        internal static string TermSemicolon {
            get {
                return ResourceManager.GetString("TermSemicolon", resourceCulture);
            }
        }
        
        internal static string Test_Object_Weight_should_be_greater {
            get {
                return ResourceManager.GetString("Test_Object_Weight_should_be_greater", resourceCulture);
            }
        }
        
        internal static string That_Node_Name_is_already_associated {
            get {
                return ResourceManager.GetString("That_Node_Name_is_already_associated", resourceCulture);
            }
        }
        
        internal static string The_apply_time_needs_to_be_seconds {
            get {
                return ResourceManager.GetString("The_apply_time_needs_to_be_seconds", resourceCulture);
            }
        }
        
        internal static string The_Controller_IP_and_Port_number_is {
            get {
                return ResourceManager.GetString("The_Controller_IP_and_Port_number_is", resourceCulture);
            }
        }
        
        internal static string The_cyanosis_model_will_go_to_PAUSE_if {
            get {
                return ResourceManager.GetString("The_cyanosis_model_will_go_to_PAUSE_if", resourceCulture);
            }
        }
        
        internal static string The_Data_In_Clipboard_is_not_in_an_image {
            get {
                return ResourceManager.GetString("The_Data_In_Clipboard_is_not_in_an_image", resourceCulture);
            }
        }
        
        internal static string The_End {
            get {
                return ResourceManager.GetString("The_End", resourceCulture);
            }
        }
        
        internal static string The_following_settings_where_not {
            get {
                return ResourceManager.GetString("The_following_settings_where_not", resourceCulture);
            }
        }
        
        internal static string The_following_valve_might_have_an {
            get {
                return ResourceManager.GetString("The_following_valve_might_have_an", resourceCulture);
            }
        }
        
        internal static string The_Ka_should_never_be_equal_to_Ke {
            get {
                return ResourceManager.GetString("The_Ka_should_never_be_equal_to_Ke", resourceCulture);
            }
        }
        
        internal static string The_maximum_effect_of_the_interactor {
            get {
                return ResourceManager.GetString("The_maximum_effect_of_the_interactor", resourceCulture);
            }
        }
        
        internal static string The_maximum_is {
            get {
                return ResourceManager.GetString("The_maximum_is", resourceCulture);
            }
        }
        
        internal static string The_Model_is_PAUSED_Please_resume_the {
            get {
                return ResourceManager.GetString("The_Model_is_PAUSED_Please_resume_the", resourceCulture);
            }
        }
        
        internal static string The_name_entered_contains_invalid {
            get {
                return ResourceManager.GetString("The_name_entered_contains_invalid", resourceCulture);
            }
        }
        
        internal static string The_name_entered_contains_invalid1 {
            get {
                return ResourceManager.GetString("The_name_entered_contains_invalid1", resourceCulture);
            }
        }
        
        internal static string The_PIN_entered_does_match_that_of {
            get {
                return ResourceManager.GetString("The_PIN_entered_does_match_that_of", resourceCulture);
            }
        }
        
        internal static string The_PINs_entered_are_different_Please {
            get {
                return ResourceManager.GetString("The_PINs_entered_are_different_Please", resourceCulture);
            }
        }
        
        internal static string The_profile_that_you_are_importing_is {
            get {
                return ResourceManager.GetString("The_profile_that_you_are_importing_is", resourceCulture);
            }
        }
        
        internal static string The_profile_you_are_importing_is {
            get {
                return ResourceManager.GetString("The_profile_you_are_importing_is", resourceCulture);
            }
        }
        
        internal static string The_QuickMeds_List_that_assigned_to {
            get {
                return ResourceManager.GetString("The_QuickMeds_List_that_assigned_to", resourceCulture);
            }
        }
        
        internal static string The_QuickMeds_List_that_assigned_to1 {
            get {
                return ResourceManager.GetString("The_QuickMeds_List_that_assigned_to1", resourceCulture);
            }
        }
        
        internal static string The_result_has_not_been_applied_yet {
            get {
                return ResourceManager.GetString("The_result_has_not_been_applied_yet", resourceCulture);
            }
        }
        
        internal static string The_scenario_has_ended {
            get {
                return ResourceManager.GetString("The_scenario_has_ended", resourceCulture);
            }
        }
        
        internal static string The_software_will_automatically_try {
            get {
                return ResourceManager.GetString("The_software_will_automatically_try", resourceCulture);
            }
        }
        
        internal static string The_syringe_was_not_programmed {
            get {
                return ResourceManager.GetString("The_syringe_was_not_programmed", resourceCulture);
            }
        }
        
        internal static string the_user_should_proceed_to_connect {
            get {
                return ResourceManager.GetString("the_user_should_proceed_to_connect", resourceCulture);
            }
        }
        
        internal static string The_user_will_require_the_following {
            get {
                return ResourceManager.GetString("The_user_will_require_the_following", resourceCulture);
            }
        }
        
        internal static string The_values_from_the_last_compressions {
            get {
                return ResourceManager.GetString("The_values_from_the_last_compressions", resourceCulture);
            }
        }
        
        internal static string The_values_from_the_last_ventilations {
            get {
                return ResourceManager.GetString("The_values_from_the_last_ventilations", resourceCulture);
            }
        }
        
        internal static string The_Zavanelli_Manuever {
            get {
                return ResourceManager.GetString("The_Zavanelli_Manuever", resourceCulture);
            }
        }
        
        internal static string Then_click_on_the_Get_Serial_Number {
            get {
                return ResourceManager.GetString("Then_click_on_the_Get_Serial_Number", resourceCulture);
            }
        }
        
        internal static string Then_return_to_this_menu_click_Refresh {
            get {
                return ResourceManager.GetString("Then_return_to_this_menu_click_Refresh", resourceCulture);
            }
        }
        
        internal static string There_are_no_available_files_to_load {
            get {
                return ResourceManager.GetString("There_are_no_available_files_to_load", resourceCulture);
            }
        }
        
        internal static string There_are_no_available_palette_items {
            get {
                return ResourceManager.GetString("There_are_no_available_palette_items", resourceCulture);
            }
        }
        
        internal static string There_are_no_available_palette_items1 {
            get {
                return ResourceManager.GetString("There_are_no_available_palette_items1", resourceCulture);
            }
        }
        
        internal static string There_are_no_available_scenarios_to {
            get {
                return ResourceManager.GetString("There_are_no_available_scenarios_to", resourceCulture);
            }
        }
        
        internal static string There_are_no_available_scenarios_to1 {
            get {
                return ResourceManager.GetString("There_are_no_available_scenarios_to1", resourceCulture);
            }
        }
        
        internal static string There_are_no_current_updates_for_your {
            get {
                return ResourceManager.GetString("There_are_no_current_updates_for_your", resourceCulture);
            }
        }
        
        internal static string There_are_UNSAVED_changes_on_the {
            get {
                return ResourceManager.GetString("There_are_UNSAVED_changes_on_the", resourceCulture);
            }
        }
        
        internal static string There_is_already_recording_named {
            get {
                return ResourceManager.GetString("There_is_already_recording_named", resourceCulture);
            }
        }
        
        internal static string There_is_already_scenario_named {
            get {
                return ResourceManager.GetString("There_is_already_scenario_named", resourceCulture);
            }
        }
        
        internal static string There_is_an_invalid_character_in_the {
            get {
                return ResourceManager.GetString("There_is_an_invalid_character_in_the", resourceCulture);
            }
        }
        
        internal static string There_is_another_instance_of_UNI {
            get {
                return ResourceManager.GetString("There_is_another_instance_of_UNI", resourceCulture);
            }
        }
        
        internal static string There_is_another_scalar_by_that_name {
            get {
                return ResourceManager.GetString("There_is_another_scalar_by_that_name", resourceCulture);
            }
        }
        
        internal static string There_is_currently_an_active_Labor {
            get {
                return ResourceManager.GetString("There_is_currently_an_active_Labor", resourceCulture);
            }
        }
        
        internal static string There_is_file_by_that_name_already_on {
            get {
                return ResourceManager.GetString("There_is_file_by_that_name_already_on", resourceCulture);
            }
        }
        
        internal static string There_is_layout_named {
            get {
                return ResourceManager.GetString("There_is_layout_named", resourceCulture);
            }
        }
        
        internal static string There_is_new_update_available_for_UNI {
            get {
                return ResourceManager.GetString("There_is_new_update_available_for_UNI", resourceCulture);
            }
        }
        
        internal static string There_is_no_printer_installed_on_your {
            get {
                return ResourceManager.GetString("There_is_no_printer_installed_on_your", resourceCulture);
            }
        }
        
        internal static string There_is_scenario_with_the_same_name {
            get {
                return ResourceManager.GetString("There_is_scenario_with_the_same_name", resourceCulture);
            }
        }
        
        internal static string There_might_be_an_air_leak_in_the_system {
            get {
                return ResourceManager.GetString("There_might_be_an_air_leak_in_the_system", resourceCulture);
            }
        }
        
        internal static string There_no_default_patient_in_the {
            get {
                return ResourceManager.GetString("There_no_default_patient_in_the", resourceCulture);
            }
        }
        
        internal static string There_SCENARIO_with_the_same_name_in {
            get {
                return ResourceManager.GetString("There_SCENARIO_with_the_same_name_in", resourceCulture);
            }
        }
        
        internal static string Thermometer {
            get {
                return ResourceManager.GetString("Thermometer", resourceCulture);
            }
        }
        
        internal static string They_won_be_saved_Is_it_OK {
            get {
                return ResourceManager.GetString("They_won_be_saved_Is_it_OK", resourceCulture);
            }
        }
        
        internal static string third_deg_AVB {
            get {
                return ResourceManager.GetString("third_deg_AVB", resourceCulture);
            }
        }
        
        internal static string This_change_will_have_to_take {
            get {
                return ResourceManager.GetString("This_change_will_have_to_take", resourceCulture);
            }
        }
        
        internal static string This_file_is_readonly_Please_change {
            get {
                return ResourceManager.GetString("This_file_is_readonly_Please_change", resourceCulture);
            }
        }
        
        internal static string This_is_default_file_Please_save_as {
            get {
                return ResourceManager.GetString("This_is_default_file_Please_save_as", resourceCulture);
            }
        }
        
        internal static string This_is_non_model_scenario_It_will_be {
            get {
                return ResourceManager.GetString("This_is_non_model_scenario_It_will_be", resourceCulture);
            }
        }
        
        internal static string This_is_not_Modeling_Palette_or_does {
            get {
                return ResourceManager.GetString("This_is_not_Modeling_Palette_or_does", resourceCulture);
            }
        }
        
        internal static string This_is_the_maximum_effect_that {
            get {
                return ResourceManager.GetString("This_is_the_maximum_effect_that", resourceCulture);
            }
        }
        
        internal static string This_is_the_maximum_effect_that1 {
            get {
                return ResourceManager.GetString("This_is_the_maximum_effect_that1", resourceCulture);
            }
        }
        
        internal static string This_is_the_medication_effect_that_you {
            get {
                return ResourceManager.GetString("This_is_the_medication_effect_that_you", resourceCulture);
            }
        }
        
        internal static string This_is_the_peak_time_after {
            get {
                return ResourceManager.GetString("This_is_the_peak_time_after", resourceCulture);
            }
        }
        
        internal static string This_is_used_to_generate_isobolograms {
            get {
                return ResourceManager.GetString("This_is_used_to_generate_isobolograms", resourceCulture);
            }
        }
        
        internal static string This_labor_scenario_can_not_be {
            get {
                return ResourceManager.GetString("This_labor_scenario_can_not_be", resourceCulture);
            }
        }
        
        internal static string This_modeling_state_name_already {
            get {
                return ResourceManager.GetString("This_modeling_state_name_already", resourceCulture);
            }
        }
        
        internal static string This_Palette_Item_is_for_different {
            get {
                return ResourceManager.GetString("This_Palette_Item_is_for_different", resourceCulture);
            }
        }
        
        internal static string This_patient_initial_state_has_been {
            get {
                return ResourceManager.GetString("This_patient_initial_state_has_been", resourceCulture);
            }
        }
        
        internal static string This_patient_initial_state_has_been1 {
            get {
                return ResourceManager.GetString("This_patient_initial_state_has_been1", resourceCulture);
            }
        }
        
        internal static string This_Patient_no_longer_exists {
            get {
                return ResourceManager.GetString("This_Patient_no_longer_exists", resourceCulture);
            }
        }
        
        internal static string This_PC_is_not_connected_to_the {
            get {
                return ResourceManager.GetString("This_PC_is_not_connected_to_the", resourceCulture);
            }
        }
        
        internal static string This_simulator_is_already_being {
            get {
                return ResourceManager.GetString("This_simulator_is_already_being", resourceCulture);
            }
        }
        
        internal static string This_template_will_be_deleted_for_all {
            get {
                return ResourceManager.GetString("This_template_will_be_deleted_for_all", resourceCulture);
            }
        }
        
        internal static string This_value_should_be_for_full_agonist {
            get {
                return ResourceManager.GetString("This_value_should_be_for_full_agonist", resourceCulture);
            }
        }
        
        internal static string This_value_should_be_for_full_agonist1 {
            get {
                return ResourceManager.GetString("This_value_should_be_for_full_agonist1", resourceCulture);
            }
        }
        
        internal static string Throat {
            get {
                return ResourceManager.GetString("Throat", resourceCulture);
            }
        }
        
        internal static string Throat_Sound {
            get {
                return ResourceManager.GetString("Throat_Sound", resourceCulture);
            }
        }
        
        internal static string Ti {
            get {
                return ResourceManager.GetString("Ti", resourceCulture);
            }
        }
        
        internal static string Tidal_Volume {
            get {
                return ResourceManager.GetString("Tidal_Volume", resourceCulture);
            }
        }
        
        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        internal static string Time_Effect_Graph {
            get {
                return ResourceManager.GetString("Time_Effect_Graph", resourceCulture);
            }
        }
        
        internal static string Time_Lapse {
            get {
                return ResourceManager.GetString("Time_Lapse", resourceCulture);
            }
        }
        
        internal static string Time_min {
            get {
                return ResourceManager.GetString("Time_min", resourceCulture);
            }
        }
        
        internal static string TimeParenthesis {
            get {
                return ResourceManager.GetString("TimeParenthesis", resourceCulture);
            }
        }
        
        internal static string To_get_the_serial_number_from_the {
            get {
                return ResourceManager.GetString("To_get_the_serial_number_from_the", resourceCulture);
            }
        }
        
        internal static string tobacco {
            get {
                return ResourceManager.GetString("tobacco", resourceCulture);
            }
        }
        
        internal static string Tongue_Edema {
            get {
                return ResourceManager.GetString("Tongue_Edema", resourceCulture);
            }
        }
        
        internal static string Too_deep {
            get {
                return ResourceManager.GetString("Too_deep", resourceCulture);
            }
        }
        
        internal static string Too_Deep1 {
            get {
                return ResourceManager.GetString("Too_Deep1", resourceCulture);
            }
        }
        
        internal static string Topical {
            get {
                return ResourceManager.GetString("Topical", resourceCulture);
            }
        }
        
        internal static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        internal static string Total_Blood_Volume {
            get {
                return ResourceManager.GetString("Total_Blood_Volume", resourceCulture);
            }
        }
        
        internal static string Total_CO_Level {
            get {
                return ResourceManager.GetString("Total_CO_Level", resourceCulture);
            }
        }
        
        internal static string Total_Level {
            get {
                return ResourceManager.GetString("Total_Level", resourceCulture);
            }
        }
        
        internal static string TOTAL_SCENARIOS {
            get {
                return ResourceManager.GetString("TOTAL_SCENARIOS", resourceCulture);
            }
        }
        
        internal static string Tourniquet {
            get {
                return ResourceManager.GetString("Tourniquet", resourceCulture);
            }
        }
        
        internal static string tracheal_extubation {
            get {
                return ResourceManager.GetString("tracheal_extubation", resourceCulture);
            }
        }
        
        internal static string tracheal_intubation {
            get {
                return ResourceManager.GetString("tracheal_intubation", resourceCulture);
            }
        }
        
        internal static string Transfer_Fetal_Data {
            get {
                return ResourceManager.GetString("Transfer_Fetal_Data", resourceCulture);
            }
        }
        
        internal static string transition {
            get {
                return ResourceManager.GetString("transition", resourceCulture);
            }
        }
        
        internal static string Translation_and_Rotation {
            get {
                return ResourceManager.GetString("Translation_and_Rotation", resourceCulture);
            }
        }
        
        internal static string Trauma {
            get {
                return ResourceManager.GetString("Trauma", resourceCulture);
            }
        }
        
        internal static string Trauma_Axilla_Threshold {
            get {
                return ResourceManager.GetString("Trauma_Axilla_Threshold", resourceCulture);
            }
        }
        
        internal static string Trauma_Groin_Threshold {
            get {
                return ResourceManager.GetString("Trauma_Groin_Threshold", resourceCulture);
            }
        }
        
        internal static string Trauma_Left_Arm_Tourniquet {
            get {
                return ResourceManager.GetString("Trauma_Left_Arm_Tourniquet", resourceCulture);
            }
        }
        
        internal static string Trauma_Left_Leg_Tourniquet {
            get {
                return ResourceManager.GetString("Trauma_Left_Leg_Tourniquet", resourceCulture);
            }
        }
        
        internal static string Trauma_Lower_Abdomen_Pressure {
            get {
                return ResourceManager.GetString("Trauma_Lower_Abdomen_Pressure", resourceCulture);
            }
        }
        
        internal static string Trauma_Right_Arm_Tourniquet {
            get {
                return ResourceManager.GetString("Trauma_Right_Arm_Tourniquet", resourceCulture);
            }
        }
        
        internal static string Trauma_Right_Leg_Tourniquet {
            get {
                return ResourceManager.GetString("Trauma_Right_Leg_Tourniquet", resourceCulture);
            }
        }
        
        internal static string Trauma_Threshold_Calibrated {
            get {
                return ResourceManager.GetString("Trauma_Threshold_Calibrated", resourceCulture);
            }
        }
        
        internal static string Traumatic_Brain_Injury {
            get {
                return ResourceManager.GetString("Traumatic_Brain_Injury", resourceCulture);
            }
        }
        
        internal static string Treatment_history {
            get {
                return ResourceManager.GetString("Treatment_history", resourceCulture);
            }
        }
        
        internal static string Trending {
            get {
                return ResourceManager.GetString("Trending", resourceCulture);
            }
        }
        
        internal static string Tricuspid {
            get {
                return ResourceManager.GetString("Tricuspid", resourceCulture);
            }
        }
        
        internal static string Try_again {
            get {
                return ResourceManager.GetString("Try_again", resourceCulture);
            }
        }
        
        internal static string tube_position_corrected {
            get {
                return ResourceManager.GetString("tube_position_corrected", resourceCulture);
            }
        }
        
        internal static string Tube_position_corrected1 {
            get {
                return ResourceManager.GetString("Tube_position_corrected1", resourceCulture);
            }
        }
        
        internal static string tuberculosis {
            get {
                return ResourceManager.GetString("tuberculosis", resourceCulture);
            }
        }
        
        internal static string Tummy_Retraction {
            get {
                return ResourceManager.GetString("Tummy_Retraction", resourceCulture);
            }
        }
        
        internal static string Turtle_Sign {
            get {
                return ResourceManager.GetString("Turtle_Sign", resourceCulture);
            }
        }
        
        internal static string Two_to_Three {
            get {
                return ResourceManager.GetString("Two_to_Three", resourceCulture);
            }
        }
        
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        internal static string Type_of_event_is_already_programmed_in {
            get {
                return ResourceManager.GetString("Type_of_event_is_already_programmed_in", resourceCulture);
            }
        }
        
        internal static string U_kg {
            get {
                return ResourceManager.GetString("U_kg", resourceCulture);
            }
        }
        
        internal static string U_Unit {
            get {
                return ResourceManager.GetString("U_Unit", resourceCulture);
            }
        }
        
        internal static string UA {
            get {
                return ResourceManager.GetString("UA", resourceCulture);
            }
        }
        
        internal static string UA_FHR {
            get {
                return ResourceManager.GetString("UA_FHR", resourceCulture);
            }
        }
        
        internal static string ug {
            get {
                return ResourceManager.GetString("ug", resourceCulture);
            }
        }
        
        internal static string ug_kg {
            get {
                return ResourceManager.GetString("ug_kg", resourceCulture);
            }
        }
        
        internal static string Umbilical {
            get {
                return ResourceManager.GetString("Umbilical", resourceCulture);
            }
        }
        
        internal static string Undefault {
            get {
                return ResourceManager.GetString("Undefault", resourceCulture);
            }
        }
        
        internal static string Under_Dose {
            get {
                return ResourceManager.GetString("Under_Dose", resourceCulture);
            }
        }
        
        internal static string undo {
            get {
                return ResourceManager.GetString("undo", resourceCulture);
            }
        }
        
        internal static string UNI_could_not_connect_to_the_desired {
            get {
                return ResourceManager.GetString("UNI_could_not_connect_to_the_desired", resourceCulture);
            }
        }
        
        internal static string UNI_Info {
            get {
                return ResourceManager.GetString("UNI_Info", resourceCulture);
            }
        }
        
        internal static string Uniform_Accels {
            get {
                return ResourceManager.GetString("Uniform_Accels", resourceCulture);
            }
        }
        
        internal static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        internal static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        internal static string Unlock_Profile {
            get {
                return ResourceManager.GetString("Unlock_Profile", resourceCulture);
            }
        }
        
        internal static string Unsatisfactory {
            get {
                return ResourceManager.GetString("Unsatisfactory", resourceCulture);
            }
        }
        
        internal static string Unsynchronized {
            get {
                return ResourceManager.GetString("Unsynchronized", resourceCulture);
            }
        }
        
        internal static string Untitled {
            get {
                return ResourceManager.GetString("Untitled", resourceCulture);
            }
        }
        
        internal static string Upper {
            get {
                return ResourceManager.GetString("Upper", resourceCulture);
            }
        }
        
        internal static string Upper_Airway_Sound {
            get {
                return ResourceManager.GetString("Upper_Airway_Sound", resourceCulture);
            }
        }
        
        internal static string urgency {
            get {
                return ResourceManager.GetString("urgency", resourceCulture);
            }
        }
        
        internal static string Use {
            get {
                return ResourceManager.GetString("Use", resourceCulture);
            }
        }
        
        internal static string Use_the_arrows_to_increase_decrease {
            get {
                return ResourceManager.GetString("Use_the_arrows_to_increase_decrease", resourceCulture);
            }
        }
        
        internal static string Use_the_simulator_only_in_well {
            get {
                return ResourceManager.GetString("Use_the_simulator_only_in_well", resourceCulture);
            }
        }
        
        internal static string User_Calibration_Removed {
            get {
                return ResourceManager.GetString("User_Calibration_Removed", resourceCulture);
            }
        }
    }
}
