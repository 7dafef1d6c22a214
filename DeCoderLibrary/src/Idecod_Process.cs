/*
 * Runs the processing steps inherited through the class chain, selecting each step by an
 * Idecod_Function value and feeding it from one Idecod_FunctionClass. One overload runs a list of
 * steps in list order and the other runs a single step; both map each value to the same method and
 * arguments. Steps pass data through static state: the memory copy fills the byte list that
 * channel extraction reads, so the copy must run before the extraction. Values with no matching
 * case are ignored.
 */
using DeCoderLibrary;
using System;using System.Collections.Generic;
namespace DeCoderLibrary
{
  public class Idecod_Process : IdecodChannelsSubsection_Alignment_Glitch
  {
        #region Idecod_Process功能入口
        public void Idecod_ProcessDespatch(Idecod_FunctionClass _funClass, List<Idecod_Function> _funActions)
        {
            // The count is read once before the loop, and a null list throws here. A value that
            // appears more than once runs its step again each time.
            int nFun = _funActions.Count;
            for(int i=0; i< nFun; i++)
            {
                switch(_funActions[i])
                {
                    case Idecod_Function.USBMemoryToDatas_1:
                        this.USBMemoryToDatas(_funClass.IntPtrUSBpMemory, _funClass.UINTUSBMemoryDataCount);
                        break;
                    case Idecod_Function.IdecodUSBInterChannelsAdd_2:
                        this.IdecodUSBInterChannelsAdd(_funClass.UsbMemoryStruct, _funClass.IdecodChannelsNodes);
                        break;
                    case Idecod_Function.IdecodChannelsToDigitalExecute_3:
                        this.IdecodChannelsToDigitalExecute(_funClass.IdecodParams);
                        break;
                    case Idecod_Function.IdecodChannelsUnionSetIdecodParams_4:
                        // Steps 4 and 5 copy the parameters and the bus result from the function
                        // class into static union fields, so they take effect for all instances.
                        this.IdecodChannelsUnionSetIdecodParams(_funClass.IdecodParams);
                        break;
                    case Idecod_Function.IdecodChannelsUnionSetIdecodBusResult_5:
                        this.IdecodChannelsUnionSetIdecodBusResult(_funClass.IdecodBusResult);
                        break;
                    case Idecod_Function.IdeodChannelsUnionAction_6:
                        // Runs the virtual union action, whose body in IdecodChannelsUnion is
                        // empty, so this step does nothing unless a derived class overrides it.
                        this.IdeodChannelsUnionAction();
                        break;
                    case Idecod_Function.IdecodChannelsSubsectionAction_7:
                        this.IdecodChannelsSubsectionAction();
                        break;
                    case Idecod_Function.IdecodChannelsSubToScreenPixel_8:
                        // Both screen-pixel steps take the same nStart and nSize, so one function
                        // class cannot give them different ranges within one run.
                        this.IdecodChannelsSubToScreenPixel(_funClass.nStart,  _funClass.nSize);
                        break;
                    case Idecod_Function.IdecodChannelsSubsectionAlignmentGlitchAction_9:
                        // This is the only step that receives the glitch settings and the bit
                        // tolerance.
                        this.IdecodChannelsSubsectionAlignmentGlitchAction(_funClass.bGlitch, _funClass.nGlitchWid, _funClass.nBitTolerance, _funClass.IdecodParams);
                        break;
                    case Idecod_Function.IdecodChannelsSubsectionToScreenPixelAgreement_X:
                        this.IdecodChannelsSubsectionToScreenPixelAgreement(_funClass.nStart, _funClass.nSize);
                        break;
                    default:
                        break;
                }
            }

        }
        /// <summary>
        /// Mirrors the switch in the list overload, so a new step or a changed argument must be
        /// added to both overloads for them to behave the same.
        /// </summary>
        public void Idecod_ProcessDespatch(Idecod_FunctionClass _funClass, Idecod_Function  _funAction)
        {
            switch (_funAction)
            {
                case Idecod_Function.USBMemoryToDatas_1:
                    this.USBMemoryToDatas(_funClass.IntPtrUSBpMemory, _funClass.UINTUSBMemoryDataCount);
                    break;
                case Idecod_Function.IdecodUSBInterChannelsAdd_2:
                    this.IdecodUSBInterChannelsAdd(_funClass.UsbMemoryStruct, _funClass.IdecodChannelsNodes);
                    break;
                case Idecod_Function.IdecodChannelsToDigitalExecute_3:
                    this.IdecodChannelsToDigitalExecute(_funClass.IdecodParams);
                    break;
                case Idecod_Function.IdecodChannelsUnionSetIdecodParams_4:
                    this.IdecodChannelsUnionSetIdecodParams(_funClass.IdecodParams);
                    break;
                case Idecod_Function.IdecodChannelsUnionSetIdecodBusResult_5:
                    this.IdecodChannelsUnionSetIdecodBusResult(_funClass.IdecodBusResult);
                    break;
                case Idecod_Function.IdeodChannelsUnionAction_6:
                    this.IdeodChannelsUnionAction();
                    break;
                case Idecod_Function.IdecodChannelsSubsectionAction_7:
                    this.IdecodChannelsSubsectionAction();
                    break;
                case Idecod_Function.IdecodChannelsSubToScreenPixel_8:
                    this.IdecodChannelsSubToScreenPixel(_funClass.nStart, _funClass.nSize);
                    break;
                case Idecod_Function.IdecodChannelsSubsectionAlignmentGlitchAction_9:
                    this.IdecodChannelsSubsectionAlignmentGlitchAction(_funClass.bGlitch, _funClass.nGlitchWid, _funClass.nBitTolerance, _funClass.IdecodParams);
                    break;
                case Idecod_Function.IdecodChannelsSubsectionToScreenPixelAgreement_X:
                    this.IdecodChannelsSubsectionToScreenPixelAgreement(_funClass.nStart, _funClass.nSize);
                    break;
                default:
                    break;
            }
        }
        #endregion Idecod_Process功能入口
  }
}
