/*
 * A Tekla Structures plugin that has the user pick one part and then builds prestressed cables for
 * it. DefineInput stores the picked part's identifier, and Run reads it back as input[0]. Run
 * checks for permission, resets beam defaults and gives the beam to BeamSolidAnalyzer, then shows
 * the messages it returns on the prompt line. The work plane in use before the build is restored
 * even if the build throws. Any exception is shown as a prompt, and Run then returns false.
 */
namespace CS_Prestressed_cables_in_concrete_beam_Net_m005
{
    using Tekla.Structures;
    using Tekla.Structures.Datatype;
    using Tekla.Structures.Geometry3d;
    using Tekla.Structures.Model;
    using Tekla.Structures.Model.Operations;
    using Tekla.Structures.Model.UI;
    using Tekla.Structures.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using T3D = Tekla.Structures.Geometry3d;

    [Plugin("CS_Prestressed_cables_in_concrete_beam_Net_m005")]
    [PluginUserInterface("CS_Prestressed_cables_in_concrete_beam_Net_m005.CSPrestressedcablesinconcretebeamNetm005Form")]
    public class CSPrestressedcablesinconcretebeamNetm005Plugin : PluginBase
    {
        private StructuresData data;
        private Model model;
        private BeamSolidAnalyzer analyzer;

        public CSPrestressedcablesinconcretebeamNetm005Plugin(StructuresData _data)
        {
            data = _data;
            model = new Model();
        }
        public override List<InputDefinition> DefineInput()
        {
            Picker picker = new Picker();
            List<InputDefinition> list = new List<InputDefinition>();
            Part part = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART) as Part;
            // The identifier is the only input, and Run reads it back as input[0].
            list.Add(new InputDefinition(part.Identifier));
            return list;
        }
        /// <summary>
        /// Each message is sent to the prompt line in list order. The return value is always 1, and
        /// Run does not use it.
        /// </summary>
        private int DisplayMessages(ArrayList messages)
        {
            int i = 0;
            while (i < messages.Count)
            {
                Operation.DisplayPrompt(messages[i].ToString());
                i++;
            }
            return 1;
        }

        /// <summary>
        /// Inserts a temporary beam from the origin to (0,100,0) with a looked-up profile, sets its
        /// class after the insert, then deletes it, so the beam does not remain in the model.
        /// </summary>
        private void ResetBeamDefaults()
        {
            Beam beam = new Beam(new Tekla.Structures.Geometry3d.Point(0.0, 0.0, 0.0), new Tekla.Structures.Geometry3d.Point(0.0, 100.0, 0.0));
            beam.Profile.ProfileString = ResourceStrings.LookupString(63647);
            beam.Insert();
            beam.Class = ResourceStrings.LookupString(63638);
            beam.Delete();
        }

        public override bool Run(List<InputDefinition> input)
        {
            try
            {
                cs_net_lib.Security instance = cs_net_lib.Security.GetInstance();
                instance.SecretProgramNameString = ResourceStrings.LookupString(63663);
                instance.SecretVersionNumberString = ResourceStrings.LookupString(51278);
                var x = instance.ObtainPermission(true);
                // Without permission, Run returns false before it selects anything or changes the
                // model.
                if (x)
                {

                    // usefull when plugin started form plugin - reset model instance and event handler (important)
                    model = new Model();

                    // A picked part that is not a Beam gives null here, and that null is what
                    // BuildForBeam receives.
                    Beam beam = model.SelectModelObject((Identifier)input[0].GetInput()) as Beam;
                    Tekla.Structures.Model.WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler(); // used to store the current user workingplane
                    Tekla.Structures.Model.TransformationPlane transformationPlane = workPlaneHandler.GetCurrentTransformationPlane();

                    ResetBeamDefaults();

                    ArrayList message;
                    try
                    {
                        // starting the loop to create the prestressed cables
                        analyzer = new BeamSolidAnalyzer(ref data, ref model);
                        // The analyzer shares data and model by ref. If it throws, the finally
                        // block still restores the plane, and the outer catch shows the error.
                        message = analyzer.BuildForBeam(beam);
                    }
                    finally
                    {
                        // back to origional wp - even if the plugin was created or failed the current wp should not be affected
                        workPlaneHandler.SetCurrentTransformationPlane(transformationPlane);
                    }

                    DisplayMessages(message);

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Operation.DisplayPrompt(ex.Message);
            }
            // This line is reached only through the catch.
            return false;
        }
    }
}
