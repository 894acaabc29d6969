namespace SUI.Resources {
    using System;
    
    
    internal partial class GlobalStringResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Preterm Labor.
        /// </summary>
        internal static string Preterm_Labor_Capitalized {
            get {
                return ResourceManager.GetString("Preterm_Labor_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        internal static string Preview {
            get {
                return ResourceManager.GetString("Preview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        internal static string Preview_Capitalized {
            get {
                return ResourceManager.GetString("Preview_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview sound.
        /// </summary>
        internal static string Preview_sound {
            get {
                return ResourceManager.GetString("Preview_sound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to previous.
        /// </summary>
        internal static string previous {
            get {
                return ResourceManager.GetString("previous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous.
        /// </summary>
        internal static string Previous_Capitalized {
            get {
                return ResourceManager.GetString("Previous_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to previous.
        /// </summary>
        internal static string previous_cs {
            get {
                return ResourceManager.GetString("previous_cs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Report.
        /// </summary>
        internal static string Print_Report {
            get {
                return ResourceManager.GetString("Print_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printer Information.
        /// </summary>
        internal static string Printer_Information {
            get {
                return ResourceManager.GetString("Printer_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to probability.
        /// </summary>
        internal static string probability {
            get {
                return ResourceManager.GetString("probability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Probability (%).
        /// </summary>
        internal static string Probability_Percent {
            get {
                return ResourceManager.GetString("Probability_Percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem.
        /// </summary>
        internal static string Problem {
            get {
                return ResourceManager.GetString("Problem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem Saving File.
        /// </summary>
        internal static string Problem_saving_file {
            get {
                return ResourceManager.GetString("Problem_saving_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile.
        /// </summary>
        internal static string Profile {
            get {
                return ResourceManager.GetString("Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile.
        /// </summary>
        internal static string Profile_Capitalized {
            get {
                return ResourceManager.GetString("Profile_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile named.
        /// </summary>
        internal static string profile_named {
            get {
                return ResourceManager.GetString("profile_named", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profiles.
        /// </summary>
        internal static string Profiles {
            get {
                return ResourceManager.GetString("Profiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programming .   .    .   .    .    .     .    .       .      .     .   .   .    .     .    .    .   .     .    .   .    .
        ///
        ///Please wait while eCPR evolve looks for active equipment
        ///.    .     .    .    .   .    .    .     .     .     .      .  .   .   .    .   .     .     .     .    .      .    .     .   .    .    .     .    .  .    .    ..
        ///.    .    .     .    .   .      .    .   .    .   . [rest of string was truncated]&quot;;.
        /// </summary>
        internal static string Programming {
            get {
                return ResourceManager.GetString("Programming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programming Error.
        /// </summary>
        internal static string Programming_Error {
            get {
                return ResourceManager.GetString("Programming_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programming .    .     .    .    .     .    .       .      .     .   .   .    .     .    .    .   .     .    .   .    .
        ///
        ///Please wait for this process to finish.
        ///.     .    .     .    .     .   .    .    .   .    .   .    .   .    .    .   .    .   .    .   .   [rest of string was truncated]&quot;;.
        /// </summary>
        internal static string Programming_please_wait {
            get {
                return ResourceManager.GetString("Programming_please_wait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prolonged Accelerations.
        /// </summary>
        internal static string Prolonged_Accels {
            get {
                return ResourceManager.GetString("Prolonged_Accels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prolonged Decelerations.
        /// </summary>
        internal static string Prolonged_Decels {
            get {
                return ResourceManager.GetString("Prolonged_Decels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to prompted.
        /// </summary>
        internal static string prompted {
            get {
                return ResourceManager.GetString("prompted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to proper.
        /// </summary>
        internal static string proper {
            get {
                return ResourceManager.GetString("proper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        internal static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties...
        /// </summary>
        internal static string Properties_dot_dot {
            get {
                return ResourceManager.GetString("Properties_dot_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provider.
        /// </summary>
        internal static string Provider {
            get {
                return ResourceManager.GetString("Provider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provider Action.
        /// </summary>
        internal static string Provider_Action {
            get {
                return ResourceManager.GetString("Provider_Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provider.
        /// </summary>
        internal static string Provider_Capitalized {
            get {
                return ResourceManager.GetString("Provider_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provider Name.
        /// </summary>
        internal static string Provider_Name {
            get {
                return ResourceManager.GetString("Provider_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provider Registration.
        /// </summary>
        internal static string Provider_Registration {
            get {
                return ResourceManager.GetString("Provider_Registration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provider Selection.
        /// </summary>
        internal static string Provider_Selection {
            get {
                return ResourceManager.GetString("Provider_Selection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Providers.
        /// </summary>
        internal static string Providers {
            get {
                return ResourceManager.GetString("Providers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of all student activities is coming up.
        /// </summary>
        internal static string Providers_Message {
            get {
                return ResourceManager.GetString("Providers_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PSI.
        /// </summary>
        internal static string psi {
            get {
                return ResourceManager.GetString("psi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulmonary Hypertension.
        /// </summary>
        internal static string PulHyper {
            get {
                return ResourceManager.GetString("PulHyper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulling force on baby.
        /// </summary>
        internal static string Pulling_force_on_baby {
            get {
                return ResourceManager.GetString("Pulling_force_on_baby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulmonary.
        /// </summary>
        internal static string Pulmonary {
            get {
                return ResourceManager.GetString("Pulmonary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulmonary Edema.
        /// </summary>
        internal static string Pulmonaryedema {
            get {
                return ResourceManager.GetString("Pulmonaryedema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse.
        /// </summary>
        internal static string Pulse {
            get {
                return ResourceManager.GetString("Pulse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse Ox.
        /// </summary>
        internal static string Pulse_Oximeter {
            get {
                return ResourceManager.GetString("Pulse_Oximeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulses.
        /// </summary>
        internal static string Pulses {
            get {
                return ResourceManager.GetString("Pulses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pupil Dilation.
        /// </summary>
        internal static string Pupil_Dilation {
            get {
                return ResourceManager.GetString("Pupil_Dilation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pupil Dilation Time.
        /// </summary>
        internal static string Pupil_Dilation_Time {
            get {
                return ResourceManager.GetString("Pupil_Dilation_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pupil Reaction.
        /// </summary>
        internal static string Pupil_Reaction {
            get {
                return ResourceManager.GetString("Pupil_Reaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Push to End Threshold was not reached.
        /// </summary>
        internal static string Push_to_End_Threshold_was_not_reached {
            get {
                return ResourceManager.GetString("Push_to_End_Threshold_was_not_reached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to question.
        /// </summary>
        internal static string question {
            get {
                return ResourceManager.GetString("question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick Start - Noelle.
        /// </summary>
        internal static string Quick_Start_Noelle {
            get {
                return ResourceManager.GetString("Quick_Start_Noelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick Start - Victoria.
        /// </summary>
        internal static string Quick_Start_Victoria {
            get {
                return ResourceManager.GetString("Quick_Start_Victoria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radial.
        /// </summary>
        internal static string Radial {
            get {
                return ResourceManager.GetString("Radial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rate.
        /// </summary>
        internal static string Rate {
            get {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RBBB.
        /// </summary>
        internal static string RBBB {
            get {
                return ResourceManager.GetString("RBBB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactive Accelerations.
        /// </summary>
        internal static string Reactive_Accels {
            get {
                return ResourceManager.GetString("Reactive_Accels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready.
        /// </summary>
        internal static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Real-Time Data.
        /// </summary>
        internal static string Real_Time_Data {
            get {
                return ResourceManager.GetString("Real_Time_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REC.
        /// </summary>
        internal static string REC {
            get {
                return ResourceManager.GetString("REC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recommended Channel.
        /// </summary>
        internal static string Recommended_Channel {
            get {
                return ResourceManager.GetString("Recommended_Channel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rectal.
        /// </summary>
        internal static string Rectal {
            get {
                return ResourceManager.GetString("Rectal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rectal Suppository Inserted.
        /// </summary>
        internal static string Rectal_Suppository_Inserted {
            get {
                return ResourceManager.GetString("Rectal_Suppository_Inserted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rectal Suppository Removed.
        /// </summary>
        internal static string Rectal_Suppository_Removed {
            get {
                return ResourceManager.GetString("Rectal_Suppository_Removed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to redo.
        /// </summary>
        internal static string redo {
            get {
                return ResourceManager.GetString("redo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to reduced by.
        /// </summary>
        internal static string reduced_by {
            get {
                return ResourceManager.GetString("reduced_by", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Range.
        /// </summary>
        internal static string Reference_Range {
            get {
                return ResourceManager.GetString("Reference_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference range should be within 3000 ft.of the patient. Your phone must have a clear signal..
        /// </summary>
        internal static string Reference_range_should_be_within {
            get {
                return ResourceManager.GetString("Reference_range_should_be_within", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registered.
        /// </summary>
        internal static string Registered {
            get {
                return ResourceManager.GetString("Registered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regurgitation.
        /// </summary>
        internal static string Regurgitation {
            get {
                return ResourceManager.GetString("Regurgitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reinitiate with incoming fetal data.
        /// </summary>
        internal static string Reinitiate_with_incoming_fetal_data {
            get {
                return ResourceManager.GetString("Reinitiate_with_incoming_fetal_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELEASE BABY.
        /// </summary>
        internal static string Release_Baby {
            get {
                return ResourceManager.GetString("Release_Baby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Releasing.
        /// </summary>
        internal static string Releasing {
            get {
                return ResourceManager.GetString("Releasing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remain in node.
        /// </summary>
        internal static string Remain_in_node {
            get {
                return ResourceManager.GetString("Remain_in_node", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remember that settings will not be save between syncs.
        /// </summary>
        internal static string Remember_that_settings_will_not_be {
            get {
                return ResourceManager.GetString("Remember_that_settings_will_not_be", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Access Via Network.
        /// </summary>
        internal static string Remote_Access_Via_Network {
            get {
                return ResourceManager.GetString("Remote_Access_Via_Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Access Via Network should only be used use when Tonnage and Push to End Threshold are correct..
        /// </summary>
        internal static string Remote_Access_Via_Network_should_only {
            get {
                return ResourceManager.GetString("Remote_Access_Via_Network_should_only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove all shared files.
        /// </summary>
        internal static string Remove_all_shared_files {
            get {
                return ResourceManager.GetString("Remove_all_shared_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removed.
        /// </summary>
        internal static string Removed {
            get {
                return ResourceManager.GetString("Removed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace.
        /// </summary>
        internal static string Replace {
            get {
                return ResourceManager.GetString("Replace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to reply.
        /// </summary>
        internal static string reply {
            get {
                return ResourceManager.GetString("reply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Time.
        /// </summary>
        internal static string Report_Time {
            get {
                return ResourceManager.GetString("Report_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reprogramming sequence started..
        /// </summary>
        internal static string Reprogramming_sequence_started {
            get {
                return ResourceManager.GetString("Reprogramming_sequence_started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        internal static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESET ALL.
        /// </summary>
        internal static string RESET_All_UpperCase {
            get {
                return ResourceManager.GetString("RESET_All_UpperCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Automatic Mode to Default.
        /// </summary>
        internal static string Reset_automatic_mode_to_default {
            get {
                return ResourceManager.GetString("Reset_automatic_mode_to_default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset the model.
        /// </summary>
        internal static string Reset_Model {
            get {
                return ResourceManager.GetString("Reset_Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset scenario.
        /// </summary>
        internal static string Reset_scenario {
            get {
                return ResourceManager.GetString("Reset_scenario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Session Clock.
        /// </summary>
        internal static string Reset_Session_Clock {
            get {
                return ResourceManager.GetString("Reset_Session_Clock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset the Model.
        /// </summary>
        internal static string Reset_the_Model {
            get {
                return ResourceManager.GetString("Reset_the_Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Uterine Pressure.
        /// </summary>
        internal static string Reset_Uterine_Pressure {
            get {
                return ResourceManager.GetString("Reset_Uterine_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ResetCPRs.
        /// </summary>
        internal static string ResetCPRSettings {
            get {
                return ResourceManager.GetString("ResetCPRSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MNKReset.
        /// </summary>
        internal static string ResetMNK {
            get {
                return ResourceManager.GetString("ResetMNK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resetting Clock.
        /// </summary>
        internal static string Resetting_Clock {
            get {
                return ResourceManager.GetString("Resetting_Clock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resistance and/or Lung Compliance.
        /// </summary>
        internal static string Resistance_and_or_Lung_Compliance {
            get {
                return ResourceManager.GetString("Resistance_and_or_Lung_Compliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Respiration Message.
        /// </summary>
        internal static string Respiration_Message {
            get {
                return ResourceManager.GetString("Respiration_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Respiration Monitor.
        /// </summary>
        internal static string Respiration_Monitor {
            get {
                return ResourceManager.GetString("Respiration_Monitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Respiratory.
        /// </summary>
        internal static string Respiratory {
            get {
                return ResourceManager.GetString("Respiratory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Respiratory/Ear, Nose, Throat.
        /// </summary>
        internal static string Respiratory_Ear_Nose_Throat {
            get {
                return ResourceManager.GetString("Respiratory_Ear_Nose_Throat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Respiratory Pattern.
        /// </summary>
        internal static string Respiratory_Pattern {
            get {
                return ResourceManager.GetString("Respiratory_Pattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Respiratory Rate.
        /// </summary>
        internal static string Respiratory_Rate {
            get {
                return ResourceManager.GetString("Respiratory_Rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Response.
        /// </summary>
        internal static string Response {
            get {
                return ResourceManager.GetString("Response", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restart.
        /// </summary>
        internal static string Restart {
            get {
                return ResourceManager.GetString("Restart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restart Infusion.
        /// </summary>
        internal static string Restart_Infusion {
            get {
                return ResourceManager.GetString("Restart_Infusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resting.
        /// </summary>
        internal static string Resting {
            get {
                return ResourceManager.GetString("Resting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resting Tone.
        /// </summary>
        internal static string Resting_Tone {
            get {
                return ResourceManager.GetString("Resting_Tone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restrictive.
        /// </summary>
        internal static string Restrictive {
            get {
                return ResourceManager.GetString("Restrictive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resume.
        /// </summary>
        internal static string Resume {
            get {
                return ResourceManager.GetString("Resume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return to Previous.
        /// </summary>
        internal static string Return_to_Previous {
            get {
                return ResourceManager.GetString("Return_to_Previous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return To Previous Scenario.
        /// </summary>
        internal static string ReturnCommand {
            get {
                return ResourceManager.GetString("ReturnCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revision.
        /// </summary>
        internal static string Revision {
            get {
                return ResourceManager.GetString("Revision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RF.
        /// </summary>
        internal static string RF {
            get {
                return ResourceManager.GetString("RF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RF Communication.
        /// </summary>
        internal static string RF_Communication {
            get {
                return ResourceManager.GetString("RF_Communication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RF Communication on.
        /// </summary>
        internal static string RF_Communication_on {
            get {
                return ResourceManager.GetString("RF_Communication_on", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RF could not change channel.
        /// </summary>
        internal static string RF_could_not_change_channel {
            get {
                return ResourceManager.GetString("RF_could_not_change_channel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RF Module not found. Connect at any time to enable peripherals..
        /// </summary>
        internal static string RF_Module_not_found_Connect_at_any_time {
            get {
                return ResourceManager.GetString("RF_Module_not_found_Connect_at_any_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RF should be disconnected from the UNI for USB communications to work..
        /// </summary>
        internal static string RF_should_be_disconnected_from_the_UNI {
            get {
                return ResourceManager.GetString("RF_should_be_disconnected_from_the_UNI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A rhythm file with the same name already exists.
        /// </summary>
        internal static string rhythm_file_with_the_same_name_already {
            get {
                return ResourceManager.GetString("rhythm_file_with_the_same_name_already", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right.
        /// </summary>
        internal static string Right {
            get {
                return ResourceManager.GetString("Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Atrium.
        /// </summary>
        internal static string Right_Atrium {
            get {
                return ResourceManager.GetString("Right_Atrium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Click for Delete Option.
        /// </summary>
        internal static string Right_Click_for_Delete_Option {
            get {
                return ResourceManager.GetString("Right_Click_for_Delete_Option", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Lung Disabled.
        /// </summary>
        internal static string Right_Lung_Disabled {
            get {
                return ResourceManager.GetString("Right_Lung_Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RIGHT mainstem intubation.
        /// </summary>
        internal static string right_mainstem_intubation {
            get {
                return ResourceManager.GetString("right_mainstem_intubation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Mainstem Intubation.
        /// </summary>
        internal static string Right_Mainstem_Intubation1 {
            get {
                return ResourceManager.GetString("Right_Mainstem_Intubation1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Oxygen Saturation Calibration.
        /// </summary>
        internal static string Right_Oxygen_Saturation_Calibration {
            get {
                return ResourceManager.GetString("Right_Oxygen_Saturation_Calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Ventricle.
        /// </summary>
        internal static string Right_Ventricle {
            get {
                return ResourceManager.GetString("Right_Ventricle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ROA.
        /// </summary>
        internal static string ROA {
            get {
                return ResourceManager.GetString("ROA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ROP.
        /// </summary>
        internal static string ROP {
            get {
                return ResourceManager.GetString("ROP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Route.
        /// </summary>
        internal static string Route {
            get {
                return ResourceManager.GetString("Route", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run Time.
        /// </summary>
        internal static string Run_Time {
            get {
                return ResourceManager.GetString("Run_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running.
        /// </summary>
        internal static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Russian.
        /// </summary>
        internal static string Russian {
            get {
                return ResourceManager.GetString("Russian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -s.
        /// </summary>
        internal static string s_profile {
            get {
                return ResourceManager.GetString("s_profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saline.
        /// </summary>
        internal static string Saline {
            get {
                return ResourceManager.GetString("Saline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sat.
        /// </summary>
        internal static string Sat {
            get {
                return ResourceManager.GetString("Sat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sat1.
        /// </summary>
        internal static string sat1 {
            get {
                return ResourceManager.GetString("sat1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satisfactory.
        /// </summary>
        internal static string Satisfactory {
            get {
                return ResourceManager.GetString("Satisfactory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SAVE ALL.
        /// </summary>
        internal static string SAVE_All_UpperCase {
            get {
                return ResourceManager.GetString("SAVE_All_UpperCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save as....
        /// </summary>
        internal static string Save_as {
            get {
                return ResourceManager.GetString("Save_as", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save..
        /// </summary>
        internal static string Save_Capitalized {
            get {
                return ResourceManager.GetString("Save_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Layout?.
        /// </summary>
        internal static string Save_Layout {
            get {
                return ResourceManager.GetString("Save_Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Model Watch.
        /// </summary>
        internal static string Save_Model_Watch {
            get {
                return ResourceManager.GetString("Save_Model_Watch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Report.
        /// </summary>
        internal static string Save_Report {
            get {
                return ResourceManager.GetString("Save_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save scenario.
        /// </summary>
        internal static string Save_Scenario {
            get {
                return ResourceManager.GetString("Save_Scenario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan RF Channels.
        /// </summary>
        internal static string Scan_RF_Channels {
            get {
                return ResourceManager.GetString("Scan_RF_Channels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario.
        /// </summary>
        internal static string Scenario {
            get {
                return ResourceManager.GetString("Scenario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to scenario changes.
        /// </summary>
        internal static string scenario_changes {
            get {
                return ResourceManager.GetString("scenario_changes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to scenario changes...
        /// </summary>
        internal static string scenario_changes_dot_dot {
            get {
                return ResourceManager.GetString("scenario_changes_dot_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Description.
        /// </summary>
        internal static string Scenario_Description {
            get {
                return ResourceManager.GetString("Scenario_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Editor.
        /// </summary>
        internal static string Scenario_Editor {
            get {
                return ResourceManager.GetString("Scenario_Editor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario ended. Click reset to restart..
        /// </summary>
        internal static string Scenario_ended_Click_reset_to_restart {
            get {
                return ResourceManager.GetString("Scenario_ended_Click_reset_to_restart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Exists.
        /// </summary>
        internal static string Scenario_Exists {
            get {
                return ResourceManager.GetString("Scenario_Exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to scenario is currently playing. Do you.
        /// </summary>
        internal static string scenario_is_currently_playing_Do_you {
            get {
                return ResourceManager.GetString("scenario_is_currently_playing_Do_you", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Name.
        /// </summary>
        internal static string Scenario_Name {
            get {
                return ResourceManager.GetString("Scenario_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to scenario named.
        /// </summary>
        internal static string scenario_named {
            get {
                return ResourceManager.GetString("scenario_named", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario paused.
        /// </summary>
        internal static string Scenario_paused {
            get {
                return ResourceManager.GetString("Scenario_paused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario restarted.
        /// </summary>
        internal static string Scenario_restarted {
            get {
                return ResourceManager.GetString("Scenario_restarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario stopped.
        /// </summary>
        internal static string Scenario_stopped {
            get {
                return ResourceManager.GetString("Scenario_stopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Stopped.
        /// </summary>
        internal static string Scenario_Stopped_Capitalized {
            get {
                return ResourceManager.GetString("Scenario_Stopped_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Scenario that can evolve to a Cesarean Section&quot;.
        /// </summary>
        internal static string Scenario_that_can_evolve_to_a_Cesarean_Section {
            get {
                return ResourceManager.GetString("Scenario_that_can_evolve_to_a_Cesarean_Section", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ScenarioName.
        /// </summary>
        internal static string ScenarioName {
            get {
                return ResourceManager.GetString("ScenarioName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenarios.
        /// </summary>
        internal static string Scenarios {
            get {
                return ResourceManager.GetString("Scenarios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenarios filtered.
        /// </summary>
        internal static string Scenarios_filtered {
            get {
                return ResourceManager.GetString("Scenarios_filtered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenarios Selected.
        /// </summary>
        internal static string Scenarios_Selected {
            get {
                return ResourceManager.GetString("Scenarios_Selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Searching.
        /// </summary>
        internal static string Searching {
            get {
                return ResourceManager.GetString("Searching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sec.
        /// </summary>
        internal static string sec {
            get {
                return ResourceManager.GetString("sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2nd Deg AVBI.
        /// </summary>
        internal static string second_deg_AVBI {
            get {
                return ResourceManager.GetString("second_deg_AVBI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2nd Deg AVBII.
        /// </summary>
        internal static string second_deg_AVBII {
            get {
                return ResourceManager.GetString("second_deg_AVBII", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to seconds.
        /// </summary>
        internal static string seconds {
            get {
                return ResourceManager.GetString("seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        internal static string Seconds_Unit {
            get {
                return ResourceManager.GetString("Seconds_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See the product instruction manual to learn how to connect modules and peripherals..
        /// </summary>
        internal static string See_the_product_instruction_manual_to {
            get {
                return ResourceManager.GetString("See_the_product_instruction_manual_to", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seeks patient response.
        /// </summary>
        internal static string Seeks_patient_response {
            get {
                return ResourceManager.GetString("Seeks_patient_response", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seizure.
        /// </summary>
        internal static string Seizure {
            get {
                return ResourceManager.GetString("Seizure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seizures.
        /// </summary>
        internal static string Seizures {
            get {
                return ResourceManager.GetString("Seizures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Favorites.
        /// </summary>
        internal static string Select_Favorites {
            get {
                return ResourceManager.GetString("Select_Favorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select file from the list.
        /// </summary>
        internal static string Select_file_from_the_list {
            get {
                return ResourceManager.GetString("Select_file_from_the_list", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select file to share from the list.
        /// </summary>
        internal static string Select_file_to_share_from_the_list {
            get {
                return ResourceManager.GetString("Select_file_to_share_from_the_list", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select labor scenario from the list.
        /// </summary>
        internal static string Select_labor_scenario_from_the_list {
            get {
                return ResourceManager.GetString("Select_labor_scenario_from_the_list", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Select list&quot;.
        /// </summary>
        internal static string Select_list {
            get {
                return ResourceManager.GetString("Select_list", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select palette item from the list.
        /// </summary>
        internal static string Select_palette_item_from_the_list {
            get {
                return ResourceManager.GetString("Select_palette_item_from_the_list", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select phrase from the list.
        /// </summary>
        internal static string Select_phrase_from_the_list {
            get {
                return ResourceManager.GetString("Select_phrase_from_the_list", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select sensor item from the list.
        /// </summary>
        internal static string Select_sensor_item_from_the_list {
            get {
                return ResourceManager.GetString("Select_sensor_item_from_the_list", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select sensor item from the list.
        /// </summary>
        internal static string Select_sensor_item_from_the_list1 {
            get {
                return ResourceManager.GetString("Select_sensor_item_from_the_list1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the active wireless network.
        /// </summary>
        internal static string Select_the_active_wireless_network {
            get {
                return ResourceManager.GetString("Select_the_active_wireless_network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the computer wireless network.
        /// </summary>
        internal static string Select_the_computer_wireless_network {
            get {
                return ResourceManager.GetString("Select_the_computer_wireless_network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select To Update Favorites.
        /// </summary>
        internal static string Select_To_Update_Favorites {
            get {
                return ResourceManager.GetString("Select_To_Update_Favorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to selected.
        /// </summary>
        internal static string SELECTED {
            get {
                return ResourceManager.GetString("SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected item requires fetal heart monitor..
        /// </summary>
        internal static string Selected_item_requires_fetal {
            get {
                return ResourceManager.GetString("Selected_item_requires_fetal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send File.
        /// </summary>
        internal static string Send_File {
            get {
                return ResourceManager.GetString("Send_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send file....
        /// </summary>
        internal static string Send_file_dot_dot {
            get {
                return ResourceManager.GetString("Send_file_dot_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Lab.
        /// </summary>
        internal static string Send_Lab {
            get {
                return ResourceManager.GetString("Send_Lab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Layout.
        /// </summary>
        internal static string Send_Layout {
            get {
                return ResourceManager.GetString("Send_Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to send STAT.
        /// </summary>
        internal static string send_STAT {
            get {
                return ResourceManager.GetString("send_STAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send to monitor.
        /// </summary>
        internal static string Send_to_monitor {
            get {
                return ResourceManager.GetString("Send_to_monitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor.
        /// </summary>
        internal static string Sensor {
            get {
                return ResourceManager.GetString("Sensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor Off.
        /// </summary>
        internal static string sensor_off {
            get {
                return ResourceManager.GetString("sensor_off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensors.
        /// </summary>
        internal static string Sensors {
            get {
                return ResourceManager.GetString("Sensors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEP.
        /// </summary>
        internal static string SEP {
            get {
                return ResourceManager.GetString("SEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session.
        /// </summary>
        internal static string Session {
            get {
                return ResourceManager.GetString("Session", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session Time.
        /// </summary>
        internal static string Session_Time {
            get {
                return ResourceManager.GetString("Session_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set as Default.
        /// </summary>
        internal static string Set_as_Default {
            get {
                return ResourceManager.GetString("Set_as_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set audio OFF.
        /// </summary>
        internal static string Set_audio_OFF {
            get {
                return ResourceManager.GetString("Set_audio_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set audio ON.
        /// </summary>
        internal static string Set_audio_ON {
            get {
                return ResourceManager.GetString("Set_audio_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Default.
        /// </summary>
        internal static string Set_Default {
            get {
                return ResourceManager.GetString("Set_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Med ID.
        /// </summary>
        internal static string Set_Med_ID {
            get {
                return ResourceManager.GetString("Set_Med_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set pulse strengths for normal BP for.
        /// </summary>
        internal static string Set_pulse_strengths_for_normal_BP_for {
            get {
                return ResourceManager.GetString("Set_pulse_strengths_for_normal_BP_for", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set pulse strengths for normal BP for.
        /// </summary>
        internal static string Set_pulse_strengths_for_normal_BP_for1 {
            get {
                return ResourceManager.GetString("Set_pulse_strengths_for_normal_BP_for1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set the pressure on the cuff to the.
        /// </summary>
        internal static string Set_the_pressure_on_the_cuff_to_the {
            get {
                return ResourceManager.GetString("Set_the_pressure_on_the_cuff_to_the", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting has been applied. Click Thaw to enable changes;.
        /// </summary>
        internal static string Setting_has_been_applied_Click_Thaw_to {
            get {
                return ResourceManager.GetString("Setting_has_been_applied_Click_Thaw_to", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup.
        /// </summary>
        internal static string Setup {
            get {
                return ResourceManager.GetString("Setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup AV.
        /// </summary>
        internal static string Setup_AV {
            get {
                return ResourceManager.GetString("Setup_AV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Severe.
        /// </summary>
        internal static string Severe {
            get {
                return ResourceManager.GetString("Severe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Severe Seizures.
        /// </summary>
        internal static string Severe_Seizures {
            get {
                return ResourceManager.GetString("Severe_Seizures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Severe Variables.
        /// </summary>
        internal static string Severe_Variables {
            get {
                return ResourceManager.GetString("Severe_Variables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to shallow.
        /// </summary>
        internal static string shallow {
            get {
                return ResourceManager.GetString("shallow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to She has been currently using.
        /// </summary>
        internal static string She_has_been_currently_using {
            get {
                return ResourceManager.GetString("She_has_been_currently_using", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shock.
        /// </summary>
        internal static string Shock {
            get {
                return ResourceManager.GetString("Shock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shock detected during CPR.
        /// </summary>
        internal static string Shock_detected_during_CPR {
            get {
                return ResourceManager.GetString("Shock_detected_during_CPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shock Simulator with AED.
        /// </summary>
        internal static string Shock_Simulator_with_AED {
            get {
                return ResourceManager.GetString("Shock_Simulator_with_AED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shock Simulator with the energy shown.
        /// </summary>
        internal static string Shock_Simulator_with_the_energy_shown {
            get {
                return ResourceManager.GetString("Shock_Simulator_with_the_energy_shown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shocks.
        /// </summary>
        internal static string Shocks {
            get {
                return ResourceManager.GetString("Shocks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to short.
        /// </summary>
        internal static string short_lowercase {
            get {
                return ResourceManager.GetString("short_lowercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to shoulder dystocia.
        /// </summary>
        internal static string shoulder_dystocia {
            get {
                return ResourceManager.GetString("shoulder_dystocia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shoulder Dystocia can be automatically resolved by traction..
        /// </summary>
        internal static string Shoulder_Dystocia_can_be_automatically_resolved {
            get {
                return ResourceManager.GetString("Shoulder_Dystocia_can_be_automatically_resolved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shoulder Dystocia.
        /// </summary>
        internal static string Shoulder_Dystocia_Capitalized {
            get {
                return ResourceManager.GetString("Shoulder_Dystocia_Capitalized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show all.
        /// </summary>
        internal static string show_all {
            get {
                return ResourceManager.GetString("show_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shunt Flow.
        /// </summary>
        internal static string Shunt_Flow {
            get {
                return ResourceManager.GetString("Shunt_Flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signal.
        /// </summary>
        internal static string Signal {
            get {
                return ResourceManager.GetString("Signal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Significant other.
        /// </summary>
        internal static string Significant_other {
            get {
                return ResourceManager.GetString("Significant_other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sim Audio.
        /// </summary>
        internal static string Sim_Audio {
            get {
                return ResourceManager.GetString("Sim_Audio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulator has not been calibrated.
        /// </summary>
        internal static string Simulator_has_not_been_calibrated {
            get {
                return ResourceManager.GetString("Simulator_has_not_been_calibrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to simulator that THIS computer will.
        /// </summary>
        internal static string simulator_that_THIS_computer_will {
            get {
                return ResourceManager.GetString("simulator_that_THIS_computer_will", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to simulator vital signs over the.
        /// </summary>
        internal static string simulator_vital_signs_over_the {
            get {
                return ResourceManager.GetString("simulator_vital_signs_over_the", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sinus.
        /// </summary>
        internal static string Sinus {
            get {
                return ResourceManager.GetString("Sinus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sinus Arrhythmia.
        /// </summary>
        internal static string Sinus_Arrhythmia {
            get {
                return ResourceManager.GetString("Sinus_Arrhythmia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sinusoidal.
        /// </summary>
        internal static string Sinusoidal {
            get {
                return ResourceManager.GetString("Sinusoidal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size.
        /// </summary>
        internal static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sleeping.
        /// </summary>
        internal static string Sleeping {
            get {
                return ResourceManager.GetString("Sleeping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slight.
        /// </summary>
        internal static string Slight {
            get {
                return ResourceManager.GetString("Slight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A little deteriorate.
        /// </summary>
        internal static string slight_deteriorate {
            get {
                return ResourceManager.GetString("slight_deteriorate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A little improve.
        /// </summary>
        internal static string slight_improve {
            get {
                return ResourceManager.GetString("slight_improve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A little random.
        /// </summary>
        internal static string slight_random {
            get {
                return ResourceManager.GetString("slight_random", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slightly Compliant.
        /// </summary>
        internal static string Slightly_Compliant {
            get {
                return ResourceManager.GetString("Slightly_Compliant", resourceCulture);
            }
        }
    }
}
