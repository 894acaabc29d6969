namespace SUI.Resources {
    using System;
    
    
    internal partial class GlobalStringResources {
        
        internal static string Empty_Node {
            get {
                return ResourceManager.GetString("Empty_Node", resourceCulture);
            }
        }

        internal static string Enable_Pupil_Reaction {
            get {
                return ResourceManager.GetString("Enable_Pupil_Reaction", resourceCulture);
            }
        }

        internal static string Enable_Sounds {
            get {
                return ResourceManager.GetString("Enable_Sounds", resourceCulture);
            }
        }

        internal static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }

        internal static string End_Inf_At {
            get {
                return ResourceManager.GetString("End_Inf_At", resourceCulture);
            }
        }

        internal static string End_Recording {
            get {
                return ResourceManager.GetString("End_Recording", resourceCulture);
            }
        }

        internal static string Endocrine_Metabolic_Immune {
            get {
                return ResourceManager.GetString("Endocrine_Metabolic_Immune", resourceCulture);
            }
        }

        internal static string Endotracheal_Extubation {
            get {
                return ResourceManager.GetString("Endotracheal_Extubation", resourceCulture);
            }
        }

        internal static string Endotracheal_Intubation {
            get {
                return ResourceManager.GetString("Endotracheal_Intubation", resourceCulture);
            }
        }

        internal static string Endotracheal_Tube {
            get {
                return ResourceManager.GetString("Endotracheal_Tube", resourceCulture);
            }
        }

        internal static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }

        internal static string Enter_Audio_Name {
            get {
                return ResourceManager.GetString("Enter_Audio_Name", resourceCulture);
            }
        }

        internal static string Enter_Display_Name {
            get {
                return ResourceManager.GetString("Enter_Display_Name", resourceCulture);
            }
        }

        internal static string Enter_name_for_the_ad_hoc_network_Enter {
            get {
                return ResourceManager.GetString("Enter_name_for_the_ad_hoc_network_Enter", resourceCulture);
            }
        }

        internal static string Enter_session_name {
            get {
                return ResourceManager.GetString("Enter_session_name", resourceCulture);
            }
        }

        internal static string Enter_text_to_search {
            get {
                return ResourceManager.GetString("Enter_text_to_search", resourceCulture);
            }
        }

        internal static string Enter_the_Controller_IP_and_Port {
            get {
                return ResourceManager.GetString("Enter_the_Controller_IP_and_Port", resourceCulture);
            }
        }

        internal static string Enter_the_Serial_Number_from_the {
            get {
                return ResourceManager.GetString("Enter_the_Serial_Number_from_the", resourceCulture);
            }
        }

        internal static string Environment {
            get {
                return ResourceManager.GetString("Environment", resourceCulture);
            }
        }

        internal static string Environment_Toxicology {
            get {
                return ResourceManager.GetString("Environment_Toxicology", resourceCulture);
            }
        }

        internal static string epidural {
            get {
                return ResourceManager.GetString("epidural", resourceCulture);
            }
        }

        internal static string Epidural_Capitalized {
            get {
                return ResourceManager.GetString("Epidural_Capitalized", resourceCulture);
            }
        }

        internal static string Epidural_Insertion_Corrected {
            get {
                return ResourceManager.GetString("Epidural_Insertion_Corrected", resourceCulture);
            }
        }

        internal static string Epidural_Insertion_Too_Deep {
            get {
                return ResourceManager.GetString("Epidural_Insertion_Too_Deep", resourceCulture);
            }
        }

        internal static string Epidural_Needle {
            get {
                return ResourceManager.GetString("Epidural_Needle", resourceCulture);
            }
        }

        internal static string Epinephirine_administered {
            get {
                return ResourceManager.GetString("Epinephirine_administered", resourceCulture);
            }
        }

        internal static string Erasing {
            get {
                return ResourceManager.GetString("Erasing", resourceCulture);
            }
        }

        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        internal static string Error_Capitalized {
            get {
                return ResourceManager.GetString("Error_Capitalized", resourceCulture);
            }
        }

        internal static string Error_during_programming_sequence {
            get {
                return ResourceManager.GetString("Error_during_programming_sequence", resourceCulture);
            }
        }

        internal static string Error_finalizing_programming {
            get {
                return ResourceManager.GetString("Error_finalizing_programming", resourceCulture);
            }
        }

        internal static string Error_in_patient_weight_Change_it_into {
            get {
                return ResourceManager.GetString("Error_in_patient_weight_Change_it_into", resourceCulture);
            }
        }

        internal static string Error_Module_was_not_erased_Please_try {
            get {
                return ResourceManager.GetString("Error_Module_was_not_erased_Please_try", resourceCulture);
            }
        }

        internal static string Error_occured_during_creating_the_new {
            get {
                return ResourceManager.GetString("Error_occured_during_creating_the_new", resourceCulture);
            }
        }

        internal static string Error_Please_Connect_Inactive {
            get {
                return ResourceManager.GetString("Error_Please_Connect_Inactive", resourceCulture);
            }
        }

        internal static string Error_reading_layout_file {
            get {
                return ResourceManager.GetString("Error_reading_layout_file", resourceCulture);
            }
        }

        internal static string Error_sharing_folder_Please_make_sure {
            get {
                return ResourceManager.GetString("Error_sharing_folder_Please_make_sure", resourceCulture);
            }
        }

        internal static string Error_starting_programming_sequence {
            get {
                return ResourceManager.GetString("Error_starting_programming_sequence", resourceCulture);
            }
        }

        internal static string Esophageal_Extubation {
            get {
                return ResourceManager.GetString("Esophageal_Extubation", resourceCulture);
            }
        }

        internal static string Esophageal_Intubation {
            get {
                return ResourceManager.GetString("Esophageal_Intubation", resourceCulture);
            }
        }

        internal static string esophagus_extubation {
            get {
                return ResourceManager.GetString("esophagus_extubation", resourceCulture);
            }
        }

        internal static string esophagus_intubation {
            get {
                return ResourceManager.GetString("esophagus_intubation", resourceCulture);
            }
        }

        internal static string Esophagus_Tube {
            get {
                return ResourceManager.GetString("Esophagus_Tube", resourceCulture);
            }
        }

        internal static string EsophagusTube {
            get {
                return ResourceManager.GetString("EsophagusTube", resourceCulture);
            }
        }

        internal static string ET {
            get {
                return ResourceManager.GetString("ET", resourceCulture);
            }
        }

        internal static string ETC_Manual {
            get {
                return ResourceManager.GetString("ETC_Manual", resourceCulture);
            }
        }

        internal static string EtCO {
            get {
                return ResourceManager.GetString("EtCO", resourceCulture);
            }
        }

        internal static string Ethernet {
            get {
                return ResourceManager.GetString("Ethernet", resourceCulture);
            }
        }

        internal static string EVALUATION {
            get {
                return ResourceManager.GetString("EVALUATION", resourceCulture);
            }
        }

        internal static string Evaluation_Capitalized {
            get {
                return ResourceManager.GetString("Evaluation_Capitalized", resourceCulture);
            }
        }

        internal static string Evaluation_Mode {
            get {
                return ResourceManager.GetString("Evaluation_Mode", resourceCulture);
            }
        }

        internal static string Evaluation_Name {
            get {
                return ResourceManager.GetString("Evaluation_Name", resourceCulture);
            }
        }

        internal static string evasion {
            get {
                return ResourceManager.GetString("evasion", resourceCulture);
            }
        }

        internal static string Example {
            get {
                return ResourceManager.GetString("Example", resourceCulture);
            }
        }

        internal static string Example_Colon {
            get {
                return ResourceManager.GetString("Example_Colon", resourceCulture);
            }
        }

        internal static string Excited {
            get {
                return ResourceManager.GetString("Excited", resourceCulture);
            }
        }

        internal static string Existing_medication {
            get {
                return ResourceManager.GetString("Existing_medication", resourceCulture);
            }
        }

        internal static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }

        internal static string external_rotation {
            get {
                return ResourceManager.GetString("external_rotation", resourceCulture);
            }
        }

        internal static string Eye {
            get {
                return ResourceManager.GetString("Eye", resourceCulture);
            }
        }

        internal static string Eye_State {
            get {
                return ResourceManager.GetString("Eye_State", resourceCulture);
            }
        }

        internal static string Eyes {
            get {
                return ResourceManager.GetString("Eyes", resourceCulture);
            }
        }

        internal static string face_mask {
            get {
                return ResourceManager.GetString("face_mask", resourceCulture);
            }
        }

        internal static string Facilitator {
            get {
                return ResourceManager.GetString("Facilitator", resourceCulture);
            }
        }

        internal static string Facilitator_Colon {
            get {
                return ResourceManager.GetString("Facilitator_Colon", resourceCulture);
            }
        }

        internal static string Factory_calibrated {
            get {
                return ResourceManager.GetString("Factory_calibrated", resourceCulture);
            }
        }

        internal static string Fahrenheit {
            get {
                return ResourceManager.GetString("Fahrenheit", resourceCulture);
            }
        }

        internal static string FEB {
            get {
                return ResourceManager.GetString("FEB", resourceCulture);
            }
        }

        internal static string Female {
            get {
                return ResourceManager.GetString("Female", resourceCulture);
            }
        }

        internal static string Fetal_Bleeding {
            get {
                return ResourceManager.GetString("Fetal_Bleeding", resourceCulture);
            }
        }

        internal static string Fetal_Heart_Rate_Change {
            get {
                return ResourceManager.GetString("Fetal_Heart_Rate_Change", resourceCulture);
            }
        }

        internal static string Fetal_Level {
            get {
                return ResourceManager.GetString("Fetal_Level", resourceCulture);
            }
        }

        internal static string Fetal_Movement {
            get {
                return ResourceManager.GetString("Fetal_Movement", resourceCulture);
            }
        }

        internal static string Fetal_Movement_min {
            get {
                return ResourceManager.GetString("Fetal_Movement_min", resourceCulture);
            }
        }

        internal static string Fetal_Neo_Link_Information {
            get {
                return ResourceManager.GetString("Fetal_Neo_Link_Information", resourceCulture);
            }
        }

        internal static string Fetus_rod_is_misaligned {
            get {
                return ResourceManager.GetString("Fetus_rod_is_misaligned", resourceCulture);
            }
        }

        internal static string FHR {
            get {
                return ResourceManager.GetString("FHR", resourceCulture);
            }
        }

        internal static string FHR_Baseline {
            get {
                return ResourceManager.GetString("FHR_Baseline", resourceCulture);
            }
        }

        internal static string FHR_Beep {
            get {
                return ResourceManager.GetString("FHR_Beep", resourceCulture);
            }
        }

        internal static string FHR_Operating_Mode {
            get {
                return ResourceManager.GetString("FHR_Operating_Mode", resourceCulture);
            }
        }

        internal static string FHR_Volume {
            get {
                return ResourceManager.GetString("FHR_Volume", resourceCulture);
            }
        }

        internal static string FHR_Volume_Low {
            get {
                return ResourceManager.GetString("FHR_Volume_Low", resourceCulture);
            }
        }

        internal static string Fibrosis {
            get {
                return ResourceManager.GetString("Fibrosis", resourceCulture);
            }
        }

        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }

        internal static string File_do_not_exit {
            get {
                return ResourceManager.GetString("File_do_not_exit", resourceCulture);
            }
        }

        internal static string File_does_not_exist {
            get {
                return ResourceManager.GetString("File_does_not_exist", resourceCulture);
            }
        }

        internal static string File_doesn_exist {
            get {
                return ResourceManager.GetString("File_doesn_exist", resourceCulture);
            }
        }

        internal static string File_is_incompatible_with_current {
            get {
                return ResourceManager.GetString("File_is_incompatible_with_current", resourceCulture);
            }
        }

        internal static string File_Manipulator {
            get {
                return ResourceManager.GetString("File_Manipulator", resourceCulture);
            }
        }

        internal static string File_name_not_recognized {
            get {
                return ResourceManager.GetString("File_name_not_recognized", resourceCulture);
            }
        }

        internal static string File_Not_Found {
            get {
                return ResourceManager.GetString("File_Not_Found", resourceCulture);
            }
        }

        internal static string File_opened {
            get {
                return ResourceManager.GetString("File_opened", resourceCulture);
            }
        }

        internal static string File_Recalled_from_VM {
            get {
                return ResourceManager.GetString("File_Recalled_from_VM", resourceCulture);
            }
        }

        internal static string File_Sent_to_VM {
            get {
                return ResourceManager.GetString("File_Sent_to_VM", resourceCulture);
            }
        }

        internal static string File_sharing {
            get {
                return ResourceManager.GetString("File_sharing", resourceCulture);
            }
        }

        internal static string file_with_the_same_name_exists_under {
            get {
                return ResourceManager.GetString("file_with_the_same_name_exists_under", resourceCulture);
            }
        }

        internal static string Fill {
            get {
                return ResourceManager.GetString("Fill", resourceCulture);
            }
        }

        internal static string Final {
            get {
                return ResourceManager.GetString("Final", resourceCulture);
            }
        }

        internal static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }

        internal static string Finnish {
            get {
                return ResourceManager.GetString("Finnish", resourceCulture);
            }
        }

        internal static string FIRE_AND_OR_SERIOUS_INJURY_MAY_RESULT {
            get {
                return ResourceManager.GetString("FIRE_AND_OR_SERIOUS_INJURY_MAY_RESULT", resourceCulture);
            }
        }

        internal static string Firmware {
            get {
                return ResourceManager.GetString("Firmware", resourceCulture);
            }
        }

        internal static string first_deg_AVB {
            get {
                return ResourceManager.GetString("first_deg_AVB", resourceCulture);
            }
        }

        internal static string first_turn_off_all_the_Evreno {
            get {
                return ResourceManager.GetString("first_turn_off_all_the_Evreno", resourceCulture);
            }
        }

        internal static string FIXED {
            get {
                return ResourceManager.GetString("FIXED", resourceCulture);
            }
        }

        internal static string Fixed_ip {
            get {
                return ResourceManager.GetString("Fixed_ip", resourceCulture);
            }
        }

        internal static string Fluid {
            get {
                return ResourceManager.GetString("Fluid", resourceCulture);
            }
        }

        internal static string Fluid_Administered {
            get {
                return ResourceManager.GetString("Fluid_Administered", resourceCulture);
            }
        }

        internal static string Fluids {
            get {
                return ResourceManager.GetString("Fluids", resourceCulture);
            }
        }

        internal static string Fluids_Stopped {
            get {
                return ResourceManager.GetString("Fluids_Stopped", resourceCulture);
            }
        }

        internal static string FN_link {
            get {
                return ResourceManager.GetString("FN_link", resourceCulture);
            }
        }

        internal static string Follow_all_instructions_regarding {
            get {
                return ResourceManager.GetString("Follow_all_instructions_regarding", resourceCulture);
            }
        }

        internal static string for_the_first_three_IP_fields_and {
            get {
                return ResourceManager.GetString("for_the_first_three_IP_fields_and", resourceCulture);
            }
        }

        internal static string For_use_only_in_Japan {
            get {
                return ResourceManager.GetString("For_use_only_in_Japan", resourceCulture);
            }
        }

        internal static string For_use_only_in_North_South_America {
            get {
                return ResourceManager.GetString("For_use_only_in_North_South_America", resourceCulture);
            }
        }

        internal static string Found {
            get {
                return ResourceManager.GetString("Found", resourceCulture);
            }
        }

        internal static string Four_to_Five {
            get {
                return ResourceManager.GetString("Four_to_Five", resourceCulture);
            }
        }

        internal static string Freeze {
            get {
                return ResourceManager.GetString("Freeze", resourceCulture);
            }
        }

        internal static string French {
            get {
                return ResourceManager.GetString("French", resourceCulture);
            }
        }

        internal static string Frozen {
            get {
                return ResourceManager.GetString("Frozen", resourceCulture);
            }
        }

        internal static string FSE {
            get {
                return ResourceManager.GetString("FSE", resourceCulture);
            }
        }

        internal static string Full {
            get {
                return ResourceManager.GetString("Full", resourceCulture);
            }
        }

        internal static string g_kg {
            get {
                return ResourceManager.GetString("g_kg", resourceCulture);
            }
        }

        internal static string Gas {
            get {
                return ResourceManager.GetString("Gas", resourceCulture);
            }
        }

        internal static string Gas_Administered {
            get {
                return ResourceManager.GetString("Gas_Administered", resourceCulture);
            }
        }

        internal static string Gas_Stopped {
            get {
                return ResourceManager.GetString("Gas_Stopped", resourceCulture);
            }
        }

        internal static string Gastro_Uterine_Gastro_Intestinal {
            get {
                return ResourceManager.GetString("Gastro_Uterine_Gastro_Intestinal", resourceCulture);
            }
        }

        internal static string Evreno_Monitor_PC_next_to_the {
            get {
                return ResourceManager.GetString("Evreno_Monitor_PC_next_to_the", resourceCulture);
            }
        }

        internal static string Gender {
            get {
                return ResourceManager.GetString("Gender", resourceCulture);
            }
        }

        internal static string GENERIC_Find_and_establish {
            get {
                return ResourceManager.GetString("GENERIC_Find_and_establish", resourceCulture);
            }
        }

        internal static string German {
            get {
                return ResourceManager.GetString("German", resourceCulture);
            }
        }

        internal static string Gestation {
            get {
                return ResourceManager.GetString("Gestation", resourceCulture);
            }
        }

        internal static string Gestational_Age {
            get {
                return ResourceManager.GetString("Gestational_Age", resourceCulture);
            }
        }

        internal static string Get_Serial_Number {
            get {
                return ResourceManager.GetString("Get_Serial_Number", resourceCulture);
            }
        }

        internal static string Glasgow_Coma_Scale {
            get {
                return ResourceManager.GetString("Glasgow_Coma_Scale", resourceCulture);
            }
        }

        internal static string Glucose {
            get {
                return ResourceManager.GetString("Glucose", resourceCulture);
            }
        }

        internal static string Glucose_Insulin_Graph {
            get {
                return ResourceManager.GetString("Glucose_Insulin_Graph", resourceCulture);
            }
        }

        internal static string Glucose1 {
            get {
                return ResourceManager.GetString("Glucose1", resourceCulture);
            }
        }

        internal static string Go {
            get {
                return ResourceManager.GetString("Go", resourceCulture);
            }
        }

        internal static string Go_To_Edit_Mode {
            get {
                return ResourceManager.GetString("Go_To_Edit_Mode", resourceCulture);
            }
        }

        internal static string Go_To_Evaluation_Mode {
            get {
                return ResourceManager.GetString("Go_To_Evaluation_Mode", resourceCulture);
            }
        }

        internal static string Go_to_Labor {
            get {
                return ResourceManager.GetString("Go_to_Labor", resourceCulture);
            }
        }

        internal static string Good {
            get {
                return ResourceManager.GetString("Good", resourceCulture);
            }
        }

        internal static string Grams_Unit {
            get {
                return ResourceManager.GetString("Grams_Unit", resourceCulture);
            }
        }

        internal static string Gravida {
            get {
                return ResourceManager.GetString("Gravida", resourceCulture);
            }
        }

        internal static string Great {
            get {
                return ResourceManager.GetString("Great", resourceCulture);
            }
        }

        internal static string great_deteriorate {
            get {
                return ResourceManager.GetString("great_deteriorate", resourceCulture);
            }
        }

        internal static string great_improve {
            get {
                return ResourceManager.GetString("great_improve", resourceCulture);
            }
        }

        internal static string great_random {
            get {
                return ResourceManager.GetString("great_random", resourceCulture);
            }
        }

        internal static string Groin {
            get {
                return ResourceManager.GetString("Groin", resourceCulture);
            }
        }

        internal static string Groin_Pressure {
            get {
                return ResourceManager.GetString("Groin_Pressure", resourceCulture);
            }
        }

        internal static string Group_Strep {
            get {
                return ResourceManager.GetString("Group_Strep", resourceCulture);
            }
        }

        internal static string Half_Life {
            get {
                return ResourceManager.GetString("Half_Life", resourceCulture);
            }
        }

        internal static string Half_Life_and_Peak_Time_cannot_be {
            get {
                return ResourceManager.GetString("Half_Life_and_Peak_Time_cannot_be", resourceCulture);
            }
        }

        internal static string has_finished {
            get {
                return ResourceManager.GetString("has_finished", resourceCulture);
            }
        }

        internal static string has_lost_communication {
            get {
                return ResourceManager.GetString("has_lost_communication", resourceCulture);
            }
        }

        internal static string has_lost_effect {
            get {
                return ResourceManager.GetString("has_lost_effect", resourceCulture);
            }
        }

        internal static string has_no_effect_at_this_moment {
            get {
                return ResourceManager.GetString("has_no_effect_at_this_moment", resourceCulture);
            }
        }

        internal static string Head_Compression {
            get {
                return ResourceManager.GetString("Head_Compression", resourceCulture);
            }
        }

        internal static string head_hyper_extended {
            get {
                return ResourceManager.GetString("head_hyper_extended", resourceCulture);
            }
        }

        internal static string head_hyper_flexed {
            get {
                return ResourceManager.GetString("head_hyper_flexed", resourceCulture);
            }
        }

        internal static string Head_Position_Calibration {
            get {
                return ResourceManager.GetString("Head_Position_Calibration", resourceCulture);
            }
        }

        internal static string head_position_corrected {
            get {
                return ResourceManager.GetString("head_position_corrected", resourceCulture);
            }
        }

        internal static string Heart {
            get {
                return ResourceManager.GetString("Heart", resourceCulture);
            }
        }

        internal static string heart_disease {
            get {
                return ResourceManager.GetString("heart_disease", resourceCulture);
            }
        }

        internal static string Heart_Rate {
            get {
                return ResourceManager.GetString("Heart_Rate", resourceCulture);
            }
        }

        internal static string Heart_Rate_is_out_of_range_it_will_be {
            get {
                return ResourceManager.GetString("Heart_Rate_is_out_of_range_it_will_be", resourceCulture);
            }
        }

        internal static string Heart_Sound {
            get {
                return ResourceManager.GetString("Heart_Sound", resourceCulture);
            }
        }

        internal static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }

        internal static string height_is {
            get {
                return ResourceManager.GetString("height_is", resourceCulture);
            }
        }

        internal static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }

        internal static string Hemorrhage {
            get {
                return ResourceManager.GetString("Hemorrhage", resourceCulture);
            }
        }

        internal static string Hemorrhage_Rate {
            get {
                return ResourceManager.GetString("Hemorrhage_Rate", resourceCulture);
            }
        }

        internal static string Her {
            get {
                return ResourceManager.GetString("Her", resourceCulture);
            }
        }

        internal static string Her_medical_records_shows_she_has {
            get {
                return ResourceManager.GetString("Her_medical_records_shows_she_has", resourceCulture);
            }
        }

        internal static string Her_treatment_history_includes {
            get {
                return ResourceManager.GetString("Her_treatment_history_includes", resourceCulture);
            }
        }

        internal static string HIGH {
            get {
                return ResourceManager.GetString("HIGH", resourceCulture);
            }
        }

        internal static string High_Bag {
            get {
                return ResourceManager.GetString("High_Bag", resourceCulture);
            }
        }

        internal static string High_bag_inflates {
            get {
                return ResourceManager.GetString("High_bag_inflates", resourceCulture);
            }
        }

        internal static string High_Capitalized {
            get {
                return ResourceManager.GetString("High_Capitalized", resourceCulture);
            }
        }

        internal static string High_Performance_CPR_Trainer {
            get {
                return ResourceManager.GetString("High_Performance_CPR_Trainer", resourceCulture);
            }
        }

        internal static string His {
            get {
                return ResourceManager.GetString("His", resourceCulture);
            }
        }

        internal static string history {
            get {
                return ResourceManager.GetString("history", resourceCulture);
            }
        }

        internal static string History_Capitalized {
            get {
                return ResourceManager.GetString("History_Capitalized", resourceCulture);
            }
        }

        internal static string HIV {
            get {
                return ResourceManager.GetString("HIV", resourceCulture);
            }
        }

        internal static string Hold {
            get {
                return ResourceManager.GetString("Hold", resourceCulture);
            }
        }

        internal static string Hold_at {
            get {
                return ResourceManager.GetString("Hold_at", resourceCulture);
            }
        }

        internal static string Hold_in_current_state_until_action_is {
            get {
                return ResourceManager.GetString("Hold_in_current_state_until_action_is", resourceCulture);
            }
        }

        internal static string Hold_Newborn_Hal_in_the_position_shown {
            get {
                return ResourceManager.GetString("Hold_Newborn_Hal_in_the_position_shown", resourceCulture);
            }
        }

        internal static string Hold_to_change {
            get {
                return ResourceManager.GetString("Hold_to_change", resourceCulture);
            }
        }

        internal static string Hold_value_at {
            get {
                return ResourceManager.GetString("Hold_value_at", resourceCulture);
            }
        }

        internal static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }

        internal static string How_many_periods {
            get {
                return ResourceManager.GetString("How_many_periods", resourceCulture);
            }
        }

        internal static string How_to_get_Serial_Number {
            get {
                return ResourceManager.GetString("How_to_get_Serial_Number", resourceCulture);
            }
        }

        internal static string hr {
            get {
                return ResourceManager.GetString("hr", resourceCulture);
            }
        }

        internal static string HR_set_to {
            get {
                return ResourceManager.GetString("HR_set_to", resourceCulture);
            }
        }

        internal static string hypertension {
            get {
                return ResourceManager.GetString("hypertension", resourceCulture);
            }
        }

        internal static string Hypertrophy {
            get {
                return ResourceManager.GetString("Hypertrophy", resourceCulture);
            }
        }

        internal static string Hypoxia_Model {
            get {
                return ResourceManager.GetString("Hypoxia_Model", resourceCulture);
            }
        }

        internal static string Hypoxia_Model_State_DETERIORATE {
            get {
                return ResourceManager.GetString("Hypoxia_Model_State_DETERIORATE", resourceCulture);
            }
        }

        internal static string Hypoxia_Model_State_IMPROVE {
            get {
                return ResourceManager.GetString("Hypoxia_Model_State_IMPROVE", resourceCulture);
            }
        }

        internal static string Hypoxia_Model_State_PAUSE {
            get {
                return ResourceManager.GetString("Hypoxia_Model_State_PAUSE", resourceCulture);
            }
        }

        internal static string Idioventricular {
            get {
                return ResourceManager.GetString("Idioventricular", resourceCulture);
            }
        }

        internal static string If_no_wireless_adapter_is_listed_first {
            get {
                return ResourceManager.GetString("If_no_wireless_adapter_is_listed_first", resourceCulture);
            }
        }

        internal static string If_not_wired_please_close_UNI {
            get {
                return ResourceManager.GetString("If_not_wired_please_close_UNI", resourceCulture);
            }
        }

        internal static string illicit_drugs {
            get {
                return ResourceManager.GetString("illicit_drugs", resourceCulture);
            }
        }

        internal static string IM {
            get {
                return ResourceManager.GetString("IM", resourceCulture);
            }
        }

        internal static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }

        internal static string Import_Patients {
            get {
                return ResourceManager.GetString("Import_Patients", resourceCulture);
            }
        }

        internal static string inappropriate_shock {
            get {
                return ResourceManager.GetString("inappropriate_shock", resourceCulture);
            }
        }

        internal static string inch {
            get {
                return ResourceManager.GetString("inch", resourceCulture);
            }
        }

        internal static string Include_contents_of_Default_Modeling {
            get {
                return ResourceManager.GetString("Include_contents_of_Default_Modeling", resourceCulture);
            }
        }

        internal static string Include_contents_of_Default_Profile {
            get {
                return ResourceManager.GetString("Include_contents_of_Default_Profile", resourceCulture);
            }
        }

        internal static string Include_contents_of_Quick_Start {
            get {
                return ResourceManager.GetString("Include_contents_of_Quick_Start", resourceCulture);
            }
        }

        internal static string Increase {
            get {
                return ResourceManager.GetString("Increase", resourceCulture);
            }
        }

        internal static string Increased {
            get {
                return ResourceManager.GetString("Increased", resourceCulture);
            }
        }

        internal static string increased_by {
            get {
                return ResourceManager.GetString("increased_by", resourceCulture);
            }
        }

        internal static string Index_Finger {
            get {
                return ResourceManager.GetString("Index_Finger", resourceCulture);
            }
        }

        internal static string Index_not_valid {
            get {
                return ResourceManager.GetString("Index_not_valid", resourceCulture);
            }
        }

        internal static string Infectious_Disease {
            get {
                return ResourceManager.GetString("Infectious_Disease", resourceCulture);
            }
        }

        internal static string infectious_diseases {
            get {
                return ResourceManager.GetString("infectious_diseases", resourceCulture);
            }
        }

        internal static string Inferior_Ischemia {
            get {
                return ResourceManager.GetString("Inferior_Ischemia", resourceCulture);
            }
        }

        internal static string inflated {
            get {
                return ResourceManager.GetString("inflated", resourceCulture);
            }
        }

        internal static string Information_Capitalized {
            get {
                return ResourceManager.GetString("Information_Capitalized", resourceCulture);
            }
        }

        internal static string Information_Exclamation {
            get {
                return ResourceManager.GetString("Information_Exclamation", resourceCulture);
            }
        }

        internal static string Infusion {
            get {
                return ResourceManager.GetString("Infusion", resourceCulture);
            }
        }

        internal static string Inhalation {
            get {
                return ResourceManager.GetString("Inhalation", resourceCulture);
            }
        }

        internal static string Initial {
            get {
                return ResourceManager.GetString("Initial", resourceCulture);
            }
        }

        internal static string input_is_out_of_allowed_range {
            get {
                return ResourceManager.GetString("input_is_out_of_allowed_range", resourceCulture);
            }
        }

        internal static string Insert_Note_into_Log {
            get {
                return ResourceManager.GetString("Insert_Note_into_Log", resourceCulture);
            }
        }

        internal static string Inspect_the_simulator_to_make_sure_the {
            get {
                return ResourceManager.GetString("Inspect_the_simulator_to_make_sure_the", resourceCulture);
            }
        }

        internal static string Inspiration_Percent {
            get {
                return ResourceManager.GetString("Inspiration_Percent", resourceCulture);
            }
        }

        internal static string Inspired {
            get {
                return ResourceManager.GetString("Inspired", resourceCulture);
            }
        }

        internal static string Inspired_CO {
            get {
                return ResourceManager.GetString("Inspired_CO", resourceCulture);
            }
        }

        internal static string Instruction_Manual {
            get {
                return ResourceManager.GetString("Instruction_Manual", resourceCulture);
            }
        }

        internal static string Instructor_Generated {
            get {
                return ResourceManager.GetString("Instructor_Generated", resourceCulture);
            }
        }

        internal static string Insulin {
            get {
                return ResourceManager.GetString("Insulin", resourceCulture);
            }
        }

        internal static string Insulin_Parenthesis {
            get {
                return ResourceManager.GetString("Insulin_Parenthesis", resourceCulture);
            }
        }

        internal static string interaction {
            get {
                return ResourceManager.GetString("interaction", resourceCulture);
            }
        }

        internal static string Internal_connection {
            get {
                return ResourceManager.GetString("Internal_connection", resourceCulture);
            }
        }
    }
}
