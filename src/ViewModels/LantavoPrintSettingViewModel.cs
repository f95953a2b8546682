/*
 * Adds a three-state two-up printing switch to the nesting print setting view model and keeps it
 * in step with the selection's shared print setting. Setting DoTwoUpPrinting writes nesting mode
 * and maximum count into SelectedItemsHolder.UnitaryPrintSetting.
 * UnitaryPrintSetting_PropertyChanged maps changes to those two properties back onto the switch,
 * and AllowTwoUpPrinting follows the holder's UnitaryCopies. Both handlers are attached in the
 * constructor and detached in Cleanup.
 */
using System;
using System.ComponentModel;
using De.Lantavo.Client.Common;
using De.Lantavo.Client.XamlTools;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using Ninject;
using De.Lantavo.Client.XamlTools.ViewModels;
using GalaSoft.MvvmLight.Command;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePartAttribute("Nesting")]
    public class LantavoPrintSettingViewModel : LantavoPrintSettingViewModelBase
    {
        /// <summary>
        /// SelectedItemsHolder and its UnitaryPrintSetting must exist once the base constructor
        /// returns. Both flags start null and are filled only by later change notifications.
        /// </summary>
        public LantavoPrintSettingViewModel(ILantavoProviders providers) : base(providers)
        {
            SelectedItemsHolder.UnitaryPrintSetting.PropertyChanged += UnitaryPrintSetting_PropertyChanged;
            SelectedItemsHolder.PropertyChanged += SelectedItemsHolder_PropertyChanged;
        }

        /// <summary>
        /// True means two-up, false one-up, and null a mixed selection.
        /// </summary>
        public bool? DoTwoUpPrinting
        {
            get
            {
                return _doTwoUpPrinting;
            }

            set
            {
                // The field is stored before the setting writes, so a handler call raised by those
                // writes that maps back to the same value returns here instead of looping.
                if (_doTwoUpPrinting != value)
                {
                    _doTwoUpPrinting = value;

                    if (_doTwoUpPrinting == null)
                    {
                        // Multiple jobs selected
                        SelectedItemsHolder.UnitaryPrintSetting.NestingMode = LantavoUnitaryPrintSetting.NonUnitaryNestingMode;
                    }
                    else if (_doTwoUpPrinting.Value == true)
                    {
                        // MaximumCount is written first so that when the TwoUp change reaches the
                        // handler, it finds a count of 2 and maps back to true rather than to
                        // mixed.
                        SelectedItemsHolder.UnitaryPrintSetting.MaximumCount = 2;
                        SelectedItemsHolder.UnitaryPrintSetting.NestingMode = LantavoNestMode.TwoUp;
                    }
                    else
                    {
                        // Turning two-up off changes only the mode; MaximumCount keeps its
                        // previous value.
                        SelectedItemsHolder.UnitaryPrintSetting.NestingMode = LantavoNestMode.OneUp;
                    }

                    RaisePropertyChanged(DoTwoUpPrintingPropertyName);
                }
            }
        }

        public const string DoTwoUpPrintingPropertyName = "DoTwoUpPrinting";
        private bool? _doTwoUpPrinting;

        /// <summary>
        /// Null until the first UnitaryCopies notification; after that, always true or false.
        /// </summary>
        public bool? AllowTwoUpPrinting
        {
            get
            {
                return _allowTwoUpPrinting;
            }

            private set
            {
                if (_allowTwoUpPrinting != value)
                {
                    _allowTwoUpPrinting = value;
                    RaisePropertyChanged(AllowTwoUpPrintingPropertyName);
                }
            }
        }

        public const string AllowTwoUpPrintingPropertyName = "AllowTwoUpPrinting";
        private bool? _allowTwoUpPrinting;

        private RelayCommand<bool> _setTwoUpPrintingCommand;
        public RelayCommand<bool> SetTwoUpPrintingCommand
        {
            get
            {
                // Created on first access and cached, so every binding gets the same command
                // instance.
                return _setTwoUpPrintingCommand
                    ?? (_setTwoUpPrintingCommand = new RelayCommand<bool>(
                        delegate(bool value)
                        {
                            // Errors from the setter or the setting writes are traced and
                            // swallowed, so the command never throws back into the UI.
                            try
                            {
                                DoTwoUpPrinting = value;
                            }
                            catch (Exception e)
                            {
                                LantavoTracer.TraceException(e);
                            }
                        }));
            }
        }

        void UnitaryPrintSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Changes to any other property of the shared setting are ignored.
                if (e.PropertyName == "NestingMode" || e.PropertyName == "MaximumCount")
                {
                    switch (SelectedItemsHolder.UnitaryPrintSetting.NestingMode)
                    {
                        case LantavoNestMode.None:
                            DoTwoUpPrinting = null;
                            break;
                        case LantavoNestMode.OneUp:
                            DoTwoUpPrinting = false;
                            break;

                        case LantavoNestMode.TwoUp:

                            // Two-up counts as on only with a maximum of exactly 2; for example,
                            // TwoUp with MaximumCount 3 is shown as mixed.
                            if (SelectedItemsHolder.UnitaryPrintSetting.MaximumCount == 2)
                            {
                                DoTwoUpPrinting = true;
                            }
                            else
                            {
                                // Shown as mixed past the setter, which would write
                                // NonUnitaryNestingMode over the items' common TwoUp.
                                _doTwoUpPrinting = null;
                                RaisePropertyChanged(DoTwoUpPrintingPropertyName);
                            }
                            break;
                        default:
                            // Any other mode leaves DoTwoUpPrinting unchanged and is only traced.
                            LantavoTracer.TraceWarning("Unsupported nesting mode {0}", SelectedItemsHolder.UnitaryPrintSetting.NestingMode);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LantavoTracer.TraceException(ex);
            }
        }

        void SelectedItemsHolder_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (e.PropertyName == "UnitaryCopies")
                {
                    // Two-up is allowed only for more than one copy: a UnitaryCopies value of 1
                    // gives false, and 2 gives true.
                    AllowTwoUpPrinting = SelectedItemsHolder.UnitaryCopies > 1;
                }
            }
            catch (Exception ex)
            {
                LantavoTracer.TraceException(ex);
            }
        }

        /// <summary>
        /// Without detaching, the holder and its setting keep references to this view model and
        /// keep calling its handlers after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            SelectedItemsHolder.UnitaryPrintSetting.PropertyChanged -= UnitaryPrintSetting_PropertyChanged;
            SelectedItemsHolder.PropertyChanged -= SelectedItemsHolder_PropertyChanged;
            base.Cleanup();
        }
    }
}
