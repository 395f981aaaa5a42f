using System;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;
using BRANELOR;
using System.Drawing;

namespace BRANELOR.Components.CncExecutionMonitor
{
    public partial class CncExecutionMonitor : CncUserControl
    {
        #region Cnc Language update
        /// <summary>
        /// Atualiza todos os textos dos componentes visuais de acordo com o idioma selecionado.
        /// Também atualiza internamente os valores das constantes relacionadas aos idiomas.
        /// </summary>
        protected override void _Cnc_LanguageUpdate()
        {
            // With no message table loaded the method returns before touching anything. Every
            // caption and message field keeps its previous text, and the color and layout
            // refreshes at the end of the method are skipped as well.
            if (TranslationMessages == null)
                return;

            // Fonts are applied before any text is assigned, and colors and layout are refreshed
            // only after the last text. The closing _Cnc_ScreenUpdate therefore runs with the new
            // fonts, strings and colors already in place. Keep that order when adding new labels.
            UpdateFonts();
            //////////////////////////
            //PROGRAM
            //////////////////////////
            btProgramOptions.BT_Text = TranslationMessage(5);
            btProgramGoto.BT_Text = TranslationMessage(2);
            btProgramBackExplorer.BT_Text = TranslationMessage(3);
            //////////////////////////
            //GO TO LINE
            btProgramGoToCancel.Text = TranslationMessage(10);
            btProgramGoToOK.Text = TranslationMessage(11);

            //Go to options
            btProgramGotoLine.BT_Text = TranslationMessage(13);
            btProgramGotoLabel.BT_Text = TranslationMessage(14);
            btProgramGotoN.BT_Text = TranslationMessage(164);
            btProgramGotoH.BT_Text = TranslationMessage(15);
            btProgramGotoPLC.BT_Text = TranslationMessage(16);
            btProgramGotoExecutionStatus.BT_Text = TranslationMessage(66);
            btProgramGotoCloseStatus.BT_Text = TranslationMessage(67);
            // This caption and btProgramCancel below read the same entry, so editing that
            // translation changes both buttons.
            btProgramGoToOptionsCancel.BT_Text = TranslationMessage(163);
            ///////////////////////

            //CUT/COPY/PASTE/DELETE
            btProgramCopy.BT_Text = TranslationMessage(17);
            btProgramCopyDelete.BT_Text = TranslationMessage(18);
            btProgramPaste.BT_Text = TranslationMessage(19);
            btProgramDelete.BT_Text = TranslationMessage(20);
            btProgramSelectionMode.BT_Text = TranslationMessage(21);
            btProgramCancel.BT_Text = TranslationMessage(163);

            // Error messages
            _MessageFile = TranslationMessage(8);
            _MessageFiles = TranslationMessage(7);
            _MessageProgram = TranslationMessage(6);
            _MessageInvalidCyc = TranslationMessage(30);
            _MessageInvalidProgram = TranslationMessage(31);
            _MessageProgramDoesntExist = TranslationMessage(32);
            _MessageProgramsDifferents = TranslationMessage(33);
            _MessageProgramsEquals = TranslationMessage(34);
            _MessageProgramExists = TranslationMessage(35);
            _MessageCurrentUserCantChange = TranslationMessage(36);
            _MessageMaximumDirectories = TranslationMessage(37);
            _MessageCreateDirectory = TranslationMessage(38);
            _MessageRenameDirectory = TranslationMessage(39);
            _MessageDeleteDirectory = TranslationMessage(40);
            _MessageCopiedFromLine = TranslationMessage(41);
            _MessageToLine = TranslationMessage(42);
            _MessageCantCopy = TranslationMessage(43);
            _MessageCantDeleteFirstLine = TranslationMessage(44);
            _MessageDeletedFromLine = TranslationMessage(45);
            _MessageNoLineSelected = TranslationMessage(46);
            _MessageSectionNotCompatible = TranslationMessage(47);
            _MessageOpenProgram = TranslationMessage(48);
            _MessageDeleteProgram = TranslationMessage(49);
            _MessageCopyProgram = TranslationMessage(50);
            _MessageTo = TranslationMessage(51);
            _MessageCompareProgram = TranslationMessage(52);
            _MessageWith = TranslationMessage(53);
            _MessageRenameProgram = TranslationMessage(54);
            _MessageDescriptionProgram = TranslationMessage(55);
            _MessageProgramUserLevel = TranslationMessage(56);
            _MessageExists = TranslationMessage(57);
            _MessageDoYouWantToReplace = TranslationMessage(58);
            _MessageGotoLine = TranslationMessage(59);
            _MessageGotoLabel = TranslationMessage(60);
            _MessageGotoN = TranslationMessage(61);
            _MessageGotoHmemory = TranslationMessage(62);
            _MessageGotoPLCmemory = TranslationMessage(63);
            _MessagePressEndToSelectMode = TranslationMessage(64);
            _MessagePastedLines = TranslationMessage(65);
            _MessageDeleteMode = TranslationMessage(119);
            _MessageSelectionMode = TranslationMessage(120);
            _MessageSavingProgram = TranslationMessage(121);
            _MessageProgramCantBeEdited = TranslationMessage(128);
            _MessageEditionBlockedInSelectionMode = TranslationMessage(130);
            _MessageEditionBlocked = TranslationMessage(131);
            _MessageCantFindCycs = TranslationMessage(147);

            //EditCyc
            _MessageFieldNotFound = TranslationMessage(68);
            _MessageUndefinedCyc = TranslationMessage(69);
            _MessageInvalidOperator = TranslationMessage(70);
            _MessageUnderLimitValue = TranslationMessage(71);
            _MessageOverLimitValue = TranslationMessage(72);
            _MessageBlockUsesAxisNotDefined = TranslationMessage(73);
            _MessageGcodeAlreadyUse = TranslationMessage(74);
            _MessageGcodeUndefined = TranslationMessage(75);
            _MessageGcodeIncompatible = TranslationMessage(76);
            _MessageCircleRadius = TranslationMessage(77);
            _MessageAxis = TranslationMessage(78);
            _MessageGoTo = TranslationMessage(79);
            _MessageTime = TranslationMessage(80);
            _MessageAngle = TranslationMessage(81);
            _MessageIOToWatch = TranslationMessage(82);
            _MessageLabel = TranslationMessage(83);
            _MessageRepetition = TranslationMessage(84);
            _MessageRotationAxis = TranslationMessage(85);
            _MessageACoordinate = TranslationMessage(86);
            _MessageBCoordinate = TranslationMessage(87);
            _MessageRoundChamfer = TranslationMessage(88);
            _MessageCCoordinate = TranslationMessage(89);
            _MessageEndDistance = TranslationMessage(90);
            _MessageLabelNumber = TranslationMessage(91);
            _MessageLength = TranslationMessage(92);
            _MessageToolNumber = TranslationMessage(93);
            _MessagePreparatoryFunction = TranslationMessage(94);
            _MessageProgramNumber = TranslationMessage(95);
            _MessageUCoordinate = TranslationMessage(96);
            _MessageVCoordinate = TranslationMessage(97);
            _MessageWCoordinate = TranslationMessage(98);
            _MessageXCoordinate = TranslationMessage(99);
            _MessageXPole = TranslationMessage(100);
            _MessageYCoordinate = TranslationMessage(101);
            _MessageYPole = TranslationMessage(102);
            _MessageZCoordinate = TranslationMessage(103);
            _MessageZPole = TranslationMessage(104);
            _MessagePLCAddress = TranslationMessage(105);
            _MessageCutRadius = TranslationMessage(106);
            _MessageAuxiliarFunction = TranslationMessage(107);
            _MessageToolDefinition = TranslationMessage(108);
            _MessageOutAngle = TranslationMessage(109);
            _MessageFeedRate = TranslationMessage(110);
            _MessageFeedRateTransition = TranslationMessage(111);
            _MessageCoordinatePressMod = TranslationMessage(112);
            _MessageParameterNumber = TranslationMessage(113);
            _MessageRequiredStatus = TranslationMessage(114);
            _MessageSubProgram = TranslationMessage(115);
            _MessageThreadPitch = TranslationMessage(116);
            _MessageNewExpressionOrEnt = TranslationMessage(117);
            _MessageEnterAngle = TranslationMessage(118);
            _MessageWatchInOut = TranslationMessage(119);
            _MessageDestinationParameterNumber = TranslationMessage(120);
            _MessageParameterNumberOrValue = TranslationMessage(121);
            _MessageJumpType = TranslationMessage(122);
            _MessageUseArrowsUpDown = TranslationMessage(123);
            _MessageTranversalPullout = TranslationMessage(124);
            _MessageLongitudinalPullout = TranslationMessage(125);
            _MessageRelationalOperator = TranslationMessage(126);
            _MessageToolParameter = TranslationMessage(127);
            _MessageSpindleSpeed = TranslationMessage(128);
            _MessagePitchIncrement = TranslationMessage(129);
            _MessageComment = TranslationMessage(130);
            _MessageSetCondition = TranslationMessage(131);
            _MessageJumpCondition = TranslationMessage(132);
            _MessageToolRadiusCorrection = TranslationMessage(133);
            _MessageActiveCompensationInstantly = TranslationMessage(134);
            _MessageSimpleMovement = TranslationMessage(135);
            _MessageLinearInterpolation2 = TranslationMessage(136);
            _MessageLinearInterpolation3 = TranslationMessage(137);
            _MessageLinearInterpolation4_6 = TranslationMessage(138);
            _MessagePoleDefinition = TranslationMessage(139);
            _MessageCircularInterpolation = TranslationMessage(140);
            _MessageHelicalInterpolation = TranslationMessage(141);
            _MessageCYC0 = TranslationMessage(142);
            _MessageCYC1 = TranslationMessage(143);
            _MessageCYC2 = TranslationMessage(144);
            _MessageCYC3 = TranslationMessage(145);
            _MessageCYC4 = TranslationMessage(146);
            _MessageCYC5 = TranslationMessage(147);
            _MessageCYC6 = TranslationMessage(148);
            _MessagePlacingMark = TranslationMessage(149);
            _MessageCallMark = TranslationMessage(150);
            _MessageCallMarkRepetition = TranslationMessage(151);
            _MessageCallSubprogram = TranslationMessage(152);
            _MessageFunction0 = TranslationMessage(153);
            _MessageFunction1 = TranslationMessage(154);
            _MessageFunction2 = TranslationMessage(155);
            _MessageFunction3 = TranslationMessage(156);
            _MessageFunction4 = TranslationMessage(157);
            _MessageFunction5 = TranslationMessage(158);
            _MessageFunction6 = TranslationMessage(159);
            _MessageFunction7 = TranslationMessage(160);
            _MessageFunction8 = TranslationMessage(161);
            _MessageFunction9 = TranslationMessage(162);
            _MessageFunction10 = TranslationMessage(163);
            _MessageFunction11 = TranslationMessage(164);
            _MessageFunction12 = TranslationMessage(165);
            _MessageFunction13 = TranslationMessage(166);
            _MessageFunction14 = TranslationMessage(167);
            _MessageFunction15 = TranslationMessage(168);
            _MessageFunction16 = TranslationMessage(169);
            _MessageFunction17 = TranslationMessage(170);
            _MessageFunction18 = TranslationMessage(171);
            _MessageFunction19 = TranslationMessage(172);
            _MessageFunction20 = TranslationMessage(173);
            _MessageFunction21 = TranslationMessage(174);
            _MessageFunction22 = TranslationMessage(175);
            _MessageFunction23 = TranslationMessage(176);
            _MessageFunction24 = TranslationMessage(177);
            _MessageFunction25 = TranslationMessage(178);
            _MessageFunction26 = TranslationMessage(179);
            _MessageFunction27 = TranslationMessage(180);
            _MessageFunction28 = TranslationMessage(181);
            _MessageFunction29 = TranslationMessage(182);
            _MessageFunction30 = TranslationMessage(183);
            _MessageSTP = TranslationMessage(184);
            _MessageTCL = TranslationMessage(185);
            _MessageRND = TranslationMessage(186);
            _MessageCHF = TranslationMessage(187);
            _MessageTDF = TranslationMessage(188);
            _MessageFAT = TranslationMessage(189);
            _MessageMSG = TranslationMessage(190);
            _MessageCNCreset = TranslationMessage(191);
            _MessageDwellTime = TranslationMessage(192);
            _MessageMiscellaneousFunction = TranslationMessage(193);
            _MessageThreadCuttingSinglePass = TranslationMessage(194);
            _MessageAxisPreset = TranslationMessage(195);
            _MessageEditingISOblock = TranslationMessage(196);
            _MessageEditingMCSblock = TranslationMessage(197);
            _MessageChooseCyc = TranslationMessage(198);
            _MessagePressHelpToSeeMacros = TranslationMessage(199);
            _MessageChoosingAxesToPosition = TranslationMessage(200);
            _MessageChooseAxis = TranslationMessage(201);
            _MessageChooseFunction = TranslationMessage(202);

            //DELETE PGM BLOCK
            lbDeletePgmBlockHeader.Text = TranslationMessage(207);
            btDeletePgmBlockOk.BT_Text = TranslationMessage(208);
            // btProgramGoToOK and btProgramGoToCancel also had their Text set further up from
            // other entries. Here their BT_Text is set from the same entries as the delete-block
            // OK and Cancel buttons. The two properties are assigned independently, so changing
            // one entry leaves the other property as it was.
            btProgramGoToOK.BT_Text = TranslationMessage(208);
            btDeletePgmBlockCancel.BT_Text = TranslationMessage(209);
            btProgramGoToCancel.BT_Text = TranslationMessage(209);

            // The short goto-target names live in their own fields, read from entries different
            // from the button captions set above. Translating a button caption does not change
            // these names.
            _Message_Line = TranslationMessage(213);
            _Message_Label = TranslationMessage(214);
            _Message_N = TranslationMessage(215);
            _Message_H = TranslationMessage(216);
            _Message_PLC = TranslationMessage(217);

            _MessageTheresNoProgramSelected = TranslationMessage(219);
            _MessageIsoEditionNotAllowed = TranslationMessage(220);
            _MessageBranelorEditionNotAllowed = TranslationMessage(221);
            _MessageCycEditionNotAllowed = TranslationMessage(222);
            _MessageNewProgramExists = TranslationMessage(225);
            _Message01 = TranslationMessage(226);
            /////////////////////
            //COLORS
            /////////////////////
            UpdateColors();
            ////////////////
            //SCREEN UPDATE
            ////////////////
            _Cnc_ScreenUpdate();
        }
        #endregion

        #region Properties

        #region General
        /// <summary>
        /// Pega ou configura a cor da barra de rolagem.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Scroll bar color")]
        [DefaultValue(typeof(Color), "Gray")]
        public Color EM_ScrollBarColor
        {
            // Store before refreshing. UpdateColors takes no argument, so the new value can only
            // reach it through the field. Swapping the two lines would repaint before the field
            // changes.
            get { return _EM_ScrollBarColor; }
            set
            {
                _EM_ScrollBarColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor do cursor da barra de rolagem.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Scroll bar cursor color")]
        [DefaultValue(typeof(Color), "AliceBlue")]
        public Color EM_ScrollBarCursorColor
        {
            get { return _EM_ScrollBarCursorColor; }
            set
            {
                _EM_ScrollBarCursorColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura o intervalo de atualização da lista do programa. Valores menores ou iguais a zero são ignorados.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("The interval to program list refresh")]
        [DefaultValue(100)]
        public int EM_Interval
        {
            // A rejected value raises no error and keeps the previous interval; setting 0 after
            // 250 leaves 250. The setter only stores the number and starts or restarts nothing
            // itself.
            get { return _Interval; }
            set { if (value > 0) _Interval = value; }
        }

        /// <summary>
        /// Pega ou configura o ID do canal que esse componente visual utiliza, de 1 a 4. Valores fora dessa faixa são ignorados.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Channel ID to program list, the range of this ID is 1 to 4")]
        [DefaultValue(1)]
        public int ChannelID
        {
            get { return _ChannelId; }
            set
            {
                // Out-of-range values are dropped, not clamped. Setting 5 after 2 leaves 2, and
                // setting 0 leaves the default 1 untouched. No screen update runs when the channel
                // changes.
                if (value > 0 && value <= 4)
                    _ChannelId = value;
            }
        }

        /// <summary>
        /// Pega ou configura a fonte do menu de cabeçalho.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Font of header menu")]
        [DefaultValue(typeof(Font), "Microsoft Sans Serif; 21,75pt")]
        public Font EM_FontOfHeader
        {
            // The setter stores the font without redrawing anything. Font changes reach the screen
            // only through a later refresh, such as the UpdateFonts call at the start of the
            // language update.
            get { return _EM_FontOfHeader; }
            set
            {
                _EM_FontOfHeader = value;
            }
        }

        /// <summary>
        /// Pega ou configura a fonte da área de conteúdo do 'Explorer'.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Explorer - Font of content area")]
        [DefaultValue(typeof(Font), "Segoe UI; 14,25pt, style=Bold")]
        public Font EM_FontOfExplorerContent
        {
            // Stored only, like the header font. Nothing is redrawn from this setter.
            get { return _EM_FontOfExplorerContent; }
            set
            {
                _EM_FontOfExplorerContent = value;
            }
        }

        /// <summary>
        /// Pega ou configura a fonte que o componente visual utiliza na parte principal de nosso componente visual, que no caso seria os códigos GCode de determinado programa.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program - Font of content area")]
        [DefaultValue(typeof(Font), "Segoe UI; 20,25pt, style=Bold")]
        public Font EM_FontOfProgramContent
        {
            // Stored only. The program list is not redrawn from this setter.
            get { return _EM_FontOfProgramContent; }
            set
            {
                _EM_FontOfProgramContent = value;
            }
        }

        /// <summary>
        /// Pega ou configura a fonte que o componente visual utiliza dentro da parte de 'Status' de nosso componente visual.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program - Font of status window area")]
        [DefaultValue(typeof(Font), "Segoeo UI; 20pt, style=Bold")]
        public Font EM_FontOfProgramStatusWindow
        {
            // Stored only. The status window is not redrawn from this setter.
            get { return _EM_FontOfProgramStatusWindow; }
            set
            {
                _EM_FontOfProgramStatusWindow = value;
            }
        }

        /// <summary>
        /// Pega ou configura a fonte que o componente visual utiliza na parte de 'Cycle Start' de seu componente visual
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Font of cycle area")]
        [DefaultValue(typeof(Font), "Microsoft Sans Serif, 20pt, style=Bold")]
        public Font EM_FontOfProgramCycle
        {
            // Stored only. The cycle area is not redrawn from this setter.
            get { return _EM_FontOfProgramCycle; }
            set
            {
                _EM_FontOfProgramCycle = value;
            }
        }

        /// <summary>
        /// Pega ou configura a fonte que o componente visual utiliza na parte de 'Execution State' de seu componente visual
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Font of execution state area")]
        [DefaultValue(typeof(Font), "Microsoft Sans Serif, 20pt, style=Bold")]
        public Font EM_FontOfExecutionState
        {
            // Stored only. The execution state area is not redrawn from this setter.
            get { return _EM_FontOfExecutionState; }
            set
            {
                _EM_FontOfExecutionState = value;
            }
        }

        /// <summary>
        /// Pega ou configura o tamanho do espaço entre os objetos.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Space between objects")]
        [DefaultValue(50)]
        public int EM_Space
        {
            // Spacing affects layout rather than colors, so the setter reruns the full screen
            // update instead of UpdateColors. The value is taken as given, with no range check.
            get { return _EM_Space; }
            set
            {
                _EM_Space = value;
                _Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Pega ou configura a largura das barra de rolagem desse componente visual.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("ScrollBar width")]
        [DefaultValue(50)]
        public int EM_ScrollBarWidth
        {
            // A width change reruns the screen update so the layout follows at once. The value is
            // not range-checked here.
            get { return _EM_ScrollBarWidth; }
            set
            {
                _EM_ScrollBarWidth = value;
                _Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Pega ou configura a cor de fundo do editor de programa.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program Editor BackColor")]
        [DefaultValue(typeof(Color), "White")]
        public Color EM_BackColor
        {
            get { return _EM_BackColor; }
            set
            {
                _EM_BackColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor de fundo da linha no 'Explorer'.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Explorer - Line backColor")]
        [DefaultValue(typeof(Color), "White")]
        public Color EM_ExplorerLineBackColor
        {
            get { return _EM_ExplorerLineBackColor; }
            set
            {
                _EM_ExplorerLineBackColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor da fonte da linha do componente canal no 'Explorer'
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Explorer - Line foreColor")]
        [DefaultValue(typeof(Color), "Black")]
        public Color EM_ExplorerLineForeColor
        {
            get { return _EM_ExplorerLineForeColor; }
            set
            {
                _EM_ExplorerLineForeColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor da linha que estiver selecionada no 'Explorer'
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Explorer - Selected line backColor")]
        [DefaultValue(typeof(Color), "White")]
        public Color EM_ExplorerLineSelectedBackColor
        {
            get { return _EM_ExplorerLineSelectedBackColor; }
            set
            {
                _EM_ExplorerLineSelectedBackColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor da fonte da linha selecionada no 'Explorer'.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Explorer - Selected line foreColor")]
        [DefaultValue(typeof(Color), "3; 184; 220")]
        public Color EM_ExplorerLineSelectedForeColor
        {
            get { return _EM_ExplorerLineSelectedForeColor; }
            set
            {
                _EM_ExplorerLineSelectedForeColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor de fundo da linha do programa.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program - Line backColor")]
        [DefaultValue(typeof(Color), "White")]
        public Color EM_ProgramLineBackColor
        {
            get { return _EM_ProgramLineBackColor; }
            set
            {
                // Besides the stored field, the value is also pushed straight into
                // programList1.PL_ExplorerLineBackColor. That happens before UpdateColors runs.
                _EM_ProgramLineBackColor = value;
                programList1.PL_ExplorerLineBackColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor da fonte da linha no 'Program'
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program - Line foreColor")]
        [DefaultValue(typeof(Color), "Black")]
        public Color EM_ProgramLineForeColor
        {
            get { return _EM_ProgramLineForeColor; }
            set
            {
                _EM_ProgramLineForeColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor da linha selecionada na parte central do nosso componente visual 'Program'
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program - Selected line backColor")]
        [DefaultValue(typeof(Color), "White")]
        public Color EM_ProgramLineSelectedBackColor
        {
            get { return _EM_ProgramLineSelectedBackColor; }
            set
            {
                _EM_ProgramLineSelectedBackColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor da fonte selecionada no 'Program'
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program - Selected line backColor")]
        [DefaultValue(typeof(Color), "White")]
        public Color EM_ProgramLineSelectedForeColor
        {
            get { return _EM_ProgramLineSelectedForeColor; }
            set
            {
                _EM_ProgramLineSelectedForeColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura a cor de fundo da barra de funções do 'Program'.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program - Functions bar backColor ")]
        [DefaultValue(typeof(Color), "White")]
        public Color EM_ProgramFunctionsBackColor
        {
            get { return _EM_ProgramFunctionsBackColor; }
            set
            {
                _EM_ProgramFunctionsBackColor = value;
                UpdateColors();
            }
        }

        /// <summary>
        /// Pega ou configura qual visualização está selecionada, 'Explorer' ou 'Program'.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Selected view - Explorer/Program")]
        [DefaultValue(false)]
        public bool EM_ExplorerSelected
        {
            // Switching the view reruns the screen update immediately, also when the property is
            // changed in the designer. The design surface then shows the chosen view.
            get { return _EM_ExplorerSelected; }
            set { _EM_ExplorerSelected = value; _Cnc_ScreenUpdate(); }
        }

        /// <summary>
        /// Pega ou configura a exibição forçada do 'Explorer'.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Forced to hide Explorer")]
        [DefaultValue(false)]
        public bool EM_ShowExplorer
        {
            // Reruns the screen update so the visibility change applies at once. It also applies
            // at design time.
            get { return _EM_ShowExplorer; }
            set { _EM_ShowExplorer = value; _Cnc_ScreenUpdate(); }
        }

        /// <summary>
        /// Pega ou configura com forçado mostrar ou ocultar a página do status 'Status'
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Forced to hide status")]
        [DefaultValue(false)]
        public bool EM_ForcedHideStatus
        {
            // Reruns the screen update so the status visibility follows at once, in the designer
            // too.
            get { return _EM_ForcedHideStatus; }
            set { _EM_ForcedHideStatus = value; _Cnc_ScreenUpdate(); }
        }

        /// <summary>
        /// Pega ou configura o estilo de exibição da linha selecionada no 'Program'
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program - Select style to show line")]
        [DefaultValue(typeof(LineType), "wrap")]
        public LineType EM_ProgramLineSelectedType
        {
            // Changing the line style reruns the screen update. The default "wrap" is given by
            // member name and turned into the enum value by the designer's type converter.
            get { return _EM_ProgramLineSelectedType; }
            set
            {
                _EM_ProgramLineSelectedType = value;
                _Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Pega ou configura a cor de fundo dos botões de menu do editor de programa.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program Editor Menu Buttons BackColor")]
        [DefaultValue(typeof(Color), "Black")]
        public Color EM_MenuButtonsBackColor
        {
            get { return _EM_MenuButtonsBackColor; }
            set
            {
                _EM_MenuButtonsBackColor = value;
            }
        }

        /// <summary>
        /// Pega ou configura a cor de fundo do cabeçalho do menu do editor de programa.
        /// </summary>
        [Category("Cnc")]
        [Browsable(true)]
        [Description("Program Editor Menu Header BackColor")]
        [DefaultValue(typeof(Color), "Black")]
        public Color EM_MenuHeaderBackColor
        {
            get { return _EM_MenuHeaderBackColor; }
            set
            {
                _EM_MenuHeaderBackColor = value;
                UpdateColors();
            }
        }

        #endregion

        #region User control
        /// <summary>
        /// obtém ou define se o controle determina automaticamente se ele usará a validação da janela ao mover o foco.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override AutoValidate AutoValidate
        {
            // Overridden only to attach Browsable(false). Reads and writes still pass through to
            // the base, and a non-default value set in code keeps working. The property just stops
            // being listed in the Properties window.
            get { return base.AutoValidate; }
            set { base.AutoValidate = value; }
        }

        /// <summary>
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new AutoSizeMode AutoSizeMode
        {
            // Declared with new and an empty setter. Assignments made through this type are
            // silently dropped, and Hidden stops the designer from writing any code for it. A
            // reference typed as the base class still reaches the base setter, because new hides
            // the member rather than overriding it.
            get { return base.AutoSizeMode; }
            set { }
        }

        /// <summary>
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Size AutoScrollMargin
        {
            // Same pattern as AutoSizeMode. Writes through this type are discarded, and the getter
            // reports the base value.
            get { return base.AutoScrollMargin; }
            set { }
        }

        /// <summary>
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new Size AutoScrollMinSize
        {
            // Same pattern as AutoSizeMode. Writes through this type are discarded, and the getter
            // reports the base value.
            get { return base.AutoScrollMinSize; }
            set { }
        }

        /// <summary>
        /// obtém ou define um valor que indica se o controle ajusta automaticamente sua posição.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override bool AutoScroll
        {
            // Still forwards to the base. Turning scrolling on from code works even though the
            // designer no longer lists the property.
            get { return base.AutoScroll; }
            set { base.AutoScroll = value; }
        }

        /// <summary>
        /// obtém ou define a imagem de plano de fundo do controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override Image BackgroundImage
        {
            // Hidden from the designer but still forwarded. An image set from code is applied to
            // the base control.
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        /// <summary>
        /// obtém ou define o layout da imagem de plano de fundo do controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }

        /// <summary>
        /// obtém ou define a cor do plano de fundo do controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override Color BackColor
        {
            // Still forwards to the base. Setting this changes the base control's color directly
            // and does not go through UpdateColors, unlike EM_BackColor.
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// obtém ou define a fonte de texto do controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override Font Font
        {
            // Still forwarded to the base. Setting it from code changes the inherited Font, while
            // the EM_FontOf* fields are left as they are.
            get { return base.Font; }
            set { base.Font = value; }
        }

        /// <summary>
        /// obtém ou define a cor de texto do controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override Color ForeColor
        {
            // Still forwarded to the base. A value set here is independent of the EM_* line
            // colors.
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// obtém ou define o <see cref="System.Windows.Forms.BindingContext"/> para o controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override BindingContext BindingContext
        {
            // Hidden but kept functional, since data binding on child controls may still read the
            // inherited context.
            get { return base.BindingContext; }
            set { base.BindingContext = value; }
        }

        /// <summary>
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        protected override bool CanEnableIme
        {
            get { return base.CanEnableIme; }
        }

        /// <summary>
        /// obtém ou define o cursor que será exibido quando o ponteiro do mouse estiver sobre o controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override Cursor Cursor
        {
            // Still forwarded. A cursor set from code applies to the base control.
            get { return base.Cursor; }
            set { base.Cursor = value; }
        }

        /// <summary>
        /// obtém ou define o menu de atalho associado ao controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set { base.ContextMenuStrip = value; }
        }

        /// <summary>
        /// obtém ou define um valor que indica se o controle pode aceitar dados que o usuário arrasta até ele.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; }
        }

        /// <summary>
        /// obtém um valor indicando o método de controle de IME (editor de método de entrada) sobre os componentes do controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        protected override ImeMode DefaultImeMode
        {
            get { return base.DefaultImeMode; }
        }

        /// <summary>
        /// obtém ou define o tamanho máximo que o controle se ajusta ao usar o <see cref="System.Windows.Forms.Control.AutoSize"/> propriedade.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override Size MaximumSize
        {
            // Still forwarded to the base. Size limits set from code keep constraining the
            // control.
            get { return base.MaximumSize; }
            set { base.MaximumSize = value; }
        }

        /// <summary>
        /// obtém ou define o tamanho mínimo que o controle se ajusta ao usar o <see cref="System.Windows.Forms.Control.AutoSize"/> propriedade.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override Size MinimumSize
        {
            // Still forwarded to the base, same as MaximumSize.
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; }
        }

        /// <summary>
        /// obtém o espaçamento entre controles filho colocados dentro do controle que está colocado em um painel de fluxo ou tabela. 
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        protected override Padding DefaultPadding
        {
            get { return base.DefaultPadding; }
        }

        /// <summary>
        /// obtém ou define um valor indicando a orientação do texto e a direção do layout para o controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override RightToLeft RightToLeft
        {
            // Still forwarded. Setting it from code affects the base control and any child that
            // inherits it.
            get { return base.RightToLeft; }
            set { base.RightToLeft = value; }
        }

        /// <summary>
        /// obtém ou define o local para rolar para quando a rolagem está habilitada.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override Point AutoScrollOffset
        {
            get { return base.AutoScrollOffset; }
            set { base.AutoScrollOffset = value; }
        }

        /// <summary>
        /// obtém ou define um valor que indica se o controle redimensiona a si mesmo automaticamente.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override bool AutoSize
        {
            // Still forwarded to the base. Auto-sizing switched on from code applies even though
            // the designer no longer lists it.
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        /// <summary>
        /// obtém ou define o menu de contexto para o controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override ContextMenu ContextMenu
        {
            get { return base.ContextMenu; }
            set { base.ContextMenu = value; }
        }

        /// <summary>
        /// obtém o cursor padrão para o controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        protected override Cursor DefaultCursor
        {
            get { return base.DefaultCursor; }
        }

        /// <summary>
        /// obtém o espaçamento padrão entre controles.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        protected override Padding DefaultMargin
        {
            get { return base.DefaultMargin; }
        }

        /// <summary>
        /// obtém o tamanho máximo padrão de um controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        protected override Size DefaultMaximumSize
        {
            get { return base.DefaultMaximumSize; }
        }

        /// <summary>
        /// obtém o tamanho mínimo padrão de um controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        protected override Size DefaultMinimumSize
        {
            get { return base.DefaultMinimumSize; }
        }

        /// <summary>
        /// obtém o retângulo que representa a área da exibição do controle.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override Rectangle DisplayRectangle
        {
            // Read-only pass-through. Hiding it changes nothing at run time.
            get { return base.DisplayRectangle; }
        }

        /// <summary>
        /// obtém o mecanismo de layout que organiza os controles interiores.
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// </summary>
        [Browsable(false)]
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            // Read-only pass-through to the inherited layout engine. Child layout behaves as in
            // the base class.
            get { return base.LayoutEngine; }
        }

        #endregion

        /// <summary>
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// obtém a função que é reportada para aplicativos cliente Active Accessibility.
        /// Valor Padrão: AccessibleRole.Default. Essa lista obtém os valores de <see cref="System.Windows.Forms.AccessibleRole"/>.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new AccessibleRole AccessibleRole { get { return base.AccessibleRole; } set { } }

        /// <summary>
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// obtém a descrição do controle que pode ser exibida ao usuário e acessada por clientes Active Accessibility.
        /// Valor Padrão: null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new string AccessibleDescription { get { return base.AccessibleDescription; } set { } }

        /// <summary>
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// Obtém ou define o nome do controle, usado por aplicativos cliente Active Accessibility.
        /// Valor Padrão: null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new string AccessibleName { get { return base.AccessibleName; } set { } }

        /// <summary>
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// obtém ou define o modo atual do editor de método de entrada (IME) do contexto.
        /// Valor padrão: ImeMode.NoControl. Essa lista obtém os valores de <see cref="System.Windows.Forms.ImeMode"/>.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new Enum ImeMode { get { return (Enum)base.ImeMode; } set { } }

        /// <summary>
        /// Desabilitado devido ao Cnc_UserControl ser uma propriedade protegida.
        /// obtém ou define um valor que indica se o controle faz com que o método Validating e o evento Validated ocorram quando o controle perde o foco.
        /// Valor Padrão: true.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new bool CausesValidation { get { return base.CausesValidation; } set { } }
        #endregion
    }
}
