/*
 * Drives a scripted benchmark inside a running SolidWorks session. Each public test method opens a
 * part or assembly from a caller-supplied folder and then its drawing, and a fresh
 * sptBenchmarkUtils instance times the open, rebuild, view-manipulation, render, simulation and
 * drawing-edit steps. The application object lives in one static field, and it must be assigned
 * through SwApp before any test runs, because every test, Render and Simulate call methods on it.
 * Render and Simulate act through the application on whatever document is active, so the tests
 * call them only while their part is still open. At the end of each test, five timing entries (one
 * per TimerType) are appended to a static list that callers read with GetLastResults and empty
 * with ResetLastResults. Progress messages are shown through sptTestMessage with numeric indices
 * that continue from one test to the next: Cavity uses 192 to 204, Carrier 205 to 213,
 * Punch_Holder 214 to 221 and Mold 222 to 229.
 */
using System;
using System.Collections.Generic;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace sldBenchmarkTests
{
    /// <summary>
    /// Holds only static members, so all tests share one application reference and one result list.
    /// No member here reads or writes per-instance state.
    /// </summary>
    class sptTestsImplementation
    {
        /// <summary>
        /// Application object used for every open, activation, close, add-in load and renderer
        /// lookup. It starts null and is set only through the SwApp property. Until it is assigned,
        /// the first member access on it in any test, Render or Simulate throws
        /// NullReferenceException.
        /// </summary>
        private static SldWorks swApp;
        /// <summary>
        /// Accumulates timing entries across calls. Every test appends five entries in the order
        /// CPU, GRAPHICS, IO, CPU_RENDER, CPU_SIMULATION, and only ResetLastResults removes them.
        /// Running two tests without a reset leaves ten entries, with the earlier test's five
        /// first.
        /// </summary>
        private static List<sptTestResults> lastResults = new List<sptTestResults>();

        /// <summary>
        /// Benchmarks the Carrier part and its drawing. IO brackets the part open and activation,
        /// CPU the rebuild, GRAPHICS the zooms, selections and an 80-call orbit, and CPU_RENDER one
        /// Render call. After the part is closed, IO brackets the drawing open, GRAPHICS a 101-step
        /// pan, CPU a new sheet with an isometric view, and GRAPHICS again a 64-step pan of Drawing
        /// View10. path is joined to each file name with a backslash, so it is given without a
        /// trailing separator. An exception from any SolidWorks call propagates, skipping the
        /// closes and the result recording.
        /// </summary>
        public static void Carrier(string path)
        {
	        int i;

	        string consoleBase; // path for sample models
	        string filenamePart;
	        string filenameDrw;

	        // Hold the ids returned by CreateTimer. The zero initialisers are overwritten at once,
	        // and only the returned values are passed to startTimer and endTimer.
	        long GRAPHICS=0;
	        long IO=0;
	        long CPU=0;
            long CPU_RENDER=0;

	        // A new helper per call, so the timers created below belong to this test alone, and
	        // the totals read at the end come from this instance.
	        sptBenchmarkUtils timerHelper = new sptBenchmarkUtils();
	
	        // Each CreateTimer call registers one timer type and returns the id that the start and
	        // end calls below must use. This test creates no CPU_SIMULATION timer, because it
	        // never calls Simulate.
	        GRAPHICS = timerHelper.CreateTimer(TimerType.GRAPHICS);
	        IO = timerHelper.CreateTimer(TimerType.IO);
	        CPU = timerHelper.CreateTimer(TimerType.CPU);
            CPU_RENDER = timerHelper.CreateTimer(TimerType.CPU_RENDER);

	        // Only the folder varies between runs. The part and drawing names are fixed, and both
	        // files are opened from this same folder.
	        consoleBase = path;
	        filenamePart = "Carrier.sldprt";
	        filenameDrw = "Carrier.slddrw";
            sptTestMessage testMsg = new sptTestMessage();
            // Indices for this test run from 205: 205 before the part open, 206 before the
            // rebuild, 207 before the view steps, 208 before Render, 209 before the part close,
            // 210 before the drawing open, 211 before the pan, 212 before the sheet work and 213
            // before the final close. The next index, 214, is where Punch_Holder starts.
            int msgIdx = 205;
            testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // The IO window spans both the silent open and the activation, so the first IO
	        // interval measures their combined time.
	        timerHelper.startTimer(IO);
	        // Receive status codes from OpenDoc6 by reference. The same pair is passed again to
	        // ActivateDoc2 and to the drawing open, and each call overwrites the values.
	        int fileErrors = 0;
	        int fileWarnings = 0;
	        // Opened as swDocPART with the Silent option. The returned ModelDoc2 is what the
	        // rebuild and every view call below act on, until it is reassigned to the drawing.
	        ModelDoc2 swModel = swApp.OpenDoc6((consoleBase + "\\carrier.sldprt"), ((int) swDocumentTypes_e.swDocPART), ((int) (swOpenDocOptions_e.swOpenDocOptions_Silent)), "", ref fileErrors, ref fileWarnings);
	        // Makes the part the active document. Render receives no document and works only
	        // through swApp; it is called later while this part is still open.
	        swApp.ActivateDoc2((consoleBase + "\\" + filenamePart), true, ref fileErrors);
	        timerHelper.endTimer(IO);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // ForceRebuild3(true) is the only call inside this CPU window, so the first CPU
	        // interval is the rebuild time alone.
	        timerHelper.startTimer(CPU);
	        swModel.ForceRebuild3(true);
	        timerHelper.endTimer(CPU);

            testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // Everything from here to the fits after the Trimetric view is charged to GRAPHICS,
	        // including the plane and face selections as well as the zooms and rotations.
	        timerHelper.startTimer(GRAPHICS);
	        swModel.ViewZoomtofit2();
	        // ViewZoomTo2 takes two corner points, each given as x, y and z, of a window in model
	        // space. Each zoom is followed by a zoom-to-fit, so the view alternates between a
	        // close-up window and the whole model.
	        swModel.ViewZoomTo2(0.004373812912839, 0.007020809094497, -0.0000153919336235200043, 0.009933744581703, 0.002350466492652, -0.0000153919336234899964);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(-0.0134179684275199, 0.001831539536891, -0.0000153919336234899964, -0.003558356268073, -0.007657410511303, -0.0000153919336234200021);
	        swModel.ViewZoomtofit2();


	        // Selects the Front plane by name, appending to the selection, and deselects it at
	        // once, so the step leaves nothing selected afterwards.
	        swModel.Extension.SelectByID2("Front", "PLANE", 0, 0, 0, true, 1, null, 0);
	        swModel.DeSelectByID("Front", "PLANE", 0, 0, 0);

	        // Selects by pick point with an empty name, so the face found at those model
	        // coordinates is used. ClearSelection2 then empties the selection before the next
	        // zoom.
	        swModel.Extension.SelectByID2("", "FACE", 0.013970000000090, 0.0000315268735562300, -0.0127639646246399921, true, 1, null, 0);
	        swModel.ClearSelection2(true);
	        swModel.ViewZoomTo2(0, 0.008058663006018, -0.0000153919336235300031, 0.01178705513799, 0.001164347736627, -0.0000153919336234799964);
	        swModel.ViewZoomtofit2();

	        // A second face pick at other coordinates, again cleared at once, followed by a fit,
	        // so the orbit starts from the whole-model view.
	        swModel.Extension.SelectByID2("", "FACE", 0.013970000000000, -0.1308458723725, -0.029845, true, 1, null, 0);
	        swModel.ClearSelection2(true);
	        swModel.ViewZoomtofit2();

	        // Forty passes of one +y step and one +x step give 80 rotation calls. Changing the
	        // bound changes the amount of GRAPHICS work directly.
	        for (i=1; i<=40; i++)
	        {
		        swModel.ViewRotateplusy();
		        swModel.ViewRotateplusx();
	        }
	        // Ends the orbit on the named *Trimetric view and fits twice before the GRAPHICS
	        // window closes.
	        swModel.ShowNamedView2("*Trimetric", 8);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        timerHelper.endTimer(GRAPHICS);

            //Render
            testMsg.Show(msgIdx.ToString());
            msgIdx++;
            // Render is timed alone under CPU_RENDER. It swallows its own exceptions and always
            // returns true, so a failed or skipped render still closes this window and records
            // whatever time passed.
            timerHelper.startTimer(CPU_RENDER);
            Render();
            timerHelper.endTimer(CPU_RENDER);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // CloseDoc is given only the file name, not the full path. The close is not inside any
	        // timer, and the part is closed before the drawing opens.
	        swApp.CloseDoc(filenamePart);


	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // Second interval for the same IO timer id as the part open. Options 0 passes no
	        // Silent flag for the drawing.
	        timerHelper.startTimer(IO);
	        swModel = swApp.OpenDoc6((consoleBase + "\\" + filenameDrw), ((int) swDocumentTypes_e.swDocDRAWING), 0, "", ref fileErrors, ref fileWarnings);
	        timerHelper.endTimer(IO);

	        // The drawing is used as ModelDoc2 for view commands and as DrawingDoc for sheet and
	        // view creation; both references are to the same document.
	        DrawingDoc swDrawing = (DrawingDoc) swModel;

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // GRAPHICS window for navigating the drawing: two zoom windows separated by fits, then
	        // a long scripted pan.
	        timerHelper.startTimer(GRAPHICS);

	        // First zoom window on the sheet. Both corners have z 0, because drawing coordinates
	        // lie in the sheet plane.
	        swModel.ViewZoomTo2(0.0314548558083600, 0.248344875250201,0, 0.0655258886868200, 0.190980381118099, 0);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        // Zooms to the window where the scripted pan starts. The pan offsets below are
	        // relative, so changing this window moves the whole path.
	        swModel.ViewZoomTo2(0.122688526766553, 0.246743867237653, 0, 0.172359396145601, 0.188270565310501, 0);
	        // Start of a 101-step pan. Each TranslateBy shifts the view by the given x and y
	        // offsets from its current position, so the steps add up to one continuous path and
	        // their order matters.
	        ModelView swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0054963934426230);
	        // ActiveView is read again before every TranslateBy, so each step acts on whichever
	        // view is active at that moment rather than on a reference captured once.
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0033589071038250, 0.0048856830601090);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0085499453551910, 0.0097713661202190);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0094660109289620, 0.0091606557377050);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0167945355191300, 0.0122142076502700);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0152677595628400, 0.0100767213114800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0192373770491800, 0.0119088524590200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0170998907103800, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0091606557377050, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0091606557377050, 0.0030535519125680);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0012214207650270, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0146570491803280);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0.0189320218579240);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, 0.0277873224043700);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0232069945355200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0210695081967200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0180159562841500);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0207641530054600);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0140463387978100);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0189320218579200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0.0100767213114800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0021374863387980, 0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0030535519125680, 0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0076338797814210, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0106874316939900, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0109927868852460, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0106874316939900, 0.0082445901639340);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0091606557377050, 0.0152677595628400);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0079392349726780, 0.0112981420765030);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0082445901639340, 0.0073285245901640);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0064124590163930, 0.0054963934426230);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, 0.0024428415300550);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0039696174863390, 0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0039696174863390, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0116034972677600, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0094660109289620, 0.0058017486338800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0030535519125680, 0.0024428415300550);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0036642622950820, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0030535519125680);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, -0.0015267759562843);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, -0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, -0.0015267759562843);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0015267759562843, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0030535519125680, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0045803278688520, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0082445901639340, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0186266666666700, 0.0015267759562840);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0186266666666700, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0128249180327900, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0143516939890700, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0085499453551910, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0073285245901640, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0054963934426230, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0088553005464480,0 );
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0112981420765030, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0088553005464480, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0134356284153000, 0.0015267759562840);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0100767213114800, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0073285245901640, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0048856830601090, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0033589071038250, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0018321311475410, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0027481967213110, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0021374863387980, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0036642622950820, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0033589071038250, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0048856830601090, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0085499453551910, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0070231693989070, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0051910382513660, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, -0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, -0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0);
	        // After the pan, the view is fitted, zoomed to one last window and fitted again, so
	        // the GRAPHICS window ends on a zoom-to-fit.
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(0.252524406852217, 0.173495053533209, 0, 0.320428886509559, 0.135141597430370, 0);
	        swModel.ViewZoomtofit2();
	
	        // Closes the second GRAPHICS interval. The drawing pan uses the same GRAPHICS timer id
	        // as the part view steps.
	        timerHelper.endTimer(GRAPHICS);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // This CPU window is separate from the rebuild window above. Sheet creation, the new
	        // drawing view, a view activation and three zoom calls all count as CPU here.
	        timerHelper.startTimer(CPU);
	        // Adds a sheet named Sheet2 with scale arguments 2 and 1, first-angle projection set
	        // to true, and width 0.4318 and height 0.2794 in metres. The size and template
	        // arguments are fixed values.
	        swDrawing.NewSheet3("Sheet2", 12, 13, 2, 1, true, "*.drt", 0.4318, 0.2794, "Default");
	        // Places an isometric view of the part at sheet point (0.1947, 0.1493). The part was
	        // closed earlier, so the view references it by full path.
	        swDrawing.CreateDrawViewFromModelView3((consoleBase + "\\" + filenamePart), "*Isometric", 0.194679850107100, 0.149288364025700, 0);
	        // Activates a drawing view by a fixed name. Which view carries that name depends on
	        // the drawing file, not on anything created in this method.
	        swDrawing.ActivateView("Drawing View8");

	        // This zoom and the two fits after it fall inside the CPU window, so they count as
	        // CPU, not GRAPHICS.
	        swModel.ViewZoomTo2(0.122374154175600, 0.157462051391900, 0,0.188706770877900, 0.117851104925100, 0);
	        ModelView swDrawingView = (ModelView) swModel.ActiveView;
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        timerHelper.endTimer(CPU);
	        // The CPU window closes and a GRAPHICS window opens straight away. This second drawing
	        // pan is bracketed by the same GRAPHICS timer id as the part views and the first pan.
	        timerHelper.startTimer(GRAPHICS);
	        swDrawing.ActivateView("Drawing View10");
	        // Selects Drawing View10 by name as a DRAWINGVIEW. The append argument is false, so
	        // this replaces the current selection.
	        swModel.Extension.SelectByID2("Drawing View10", "DRAWINGVIEW", 0.239300774193548, 0.188590903225806, 0, false, 0, null, 0);
	        // Zooms to the window where the 64-step pan begins.
	        swModel.ViewZoomTo2(0.046801548387097, 0.161847161290323, 0, 0.169098451612903, 0.083008838709677, 0);
	        // Start of a 64-step relative pan of the zoomed drawing, re-reading ActiveView before
	        // each step as in the first pan.
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0008193548387097, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0005462365591398, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0010924731182800, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0114709677419400, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0092860215053760, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0180258064516100, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0163870967741900, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0114709677419400, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0166602150537600, 0.0008193548387097);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0139290322580600, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0131096774193500, 0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0062817204301080, 0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0117440860215100, 0.0021849462365590);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0111978494623700, 0.0030043010752690);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0202107526881700, 0.0040967741935480);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0158408602150500, 0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0032774193548390, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0005462365591398, 0.0057354838709680);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0049161290322580, 0.0144752688172000);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0057354838709680, 0.0131096774193500);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0030043010752690, 0.0090129032258060);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0027311827956990, 0.0114709677419400);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0019118279569890, 0.0109247311827960);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0010924731182800, 0.0065548387096770);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0027311827956990, 0.0071010752688170);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, 0.0035505376344090);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0024580645161290, 0.0040967741935480);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0016387096774190, 0.0027311827956990);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, 0.0002731182795699);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0024580645161290, -0.0021849462365590);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0024580645161290, -0.0068279569892470);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0030043010752690, -0.0106516129032300);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, -0.0133827956989200);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0109247311827960);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0155677419354800);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0166602150537600);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0169333333333300);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0008193548387097, -0.0161139784946200);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0005462365591398, -0.0180258064516100);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0136559139784900);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0098322580645160);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0008193548387097, -0.0062817204301080);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, -0.0073741935483870);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0019118279569890);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, -0.0038236559139780);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0027311827956990, -0.0079204301075270);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0076473118279570, -0.0226688172043000);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0024580645161290, -0.0065548387096770);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0010924731182800);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0010924731182800, -0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0030043010752690, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0240344086021500, 0.0038236559139780);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0087397849462370, 0.0008193548387097);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0021849462365590, 0.0010924731182800);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0019118279569890, 0.0019118279569890);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0027311827956990, 0.0032774193548390);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, 0.0016387096774190);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0005462365591398, 0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, 0.0002731182795699);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0.0032774193548390, 0.0021849462365590);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0.0090129032258060, 0.0043698924731180);
	        // Two fits end the pan before the GRAPHICS window closes.
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();

   

	        timerHelper.endTimer(GRAPHICS);

            testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // Closes the drawing by file name. Nothing in this method saves it first.
	        swApp.CloseDoc(filenameDrw);

	        // Records one entry per TimerType from this test's helper, in the fixed order CPU,
	        // GRAPHICS, IO, CPU_RENDER, CPU_SIMULATION. The same block ends every test, so the
	        // list can be read in groups of five.
	        lastResults.Add(new sptTestResults(TimerType.CPU, timerHelper.GetTotalTime(TimerType.CPU)));
            lastResults.Add(new sptTestResults(TimerType.GRAPHICS, timerHelper.GetTotalTime(TimerType.GRAPHICS)));
            lastResults.Add(new sptTestResults(TimerType.IO, timerHelper.GetTotalTime(TimerType.IO)));
            lastResults.Add(new sptTestResults(TimerType.CPU_RENDER, timerHelper.GetTotalTime(TimerType.CPU_RENDER)));
            lastResults.Add(new sptTestResults(TimerType.CPU_SIMULATION, timerHelper.GetTotalTime(TimerType.CPU_SIMULATION)));

	        // Drops the local reference. The entries added above already carry the values read
	        // from the helper.
	        timerHelper = null;
        }

        /// <summary>
        /// Runs the same part and drawing sequence as Carrier on the cavity files, with one
        /// addition. After Render, it runs Simulate under its own CPU_SIMULATION timer while the
        /// part is still the active document. The drawing phase repeats Carrier's calls: the
        /// 101-step pan, Sheet2 with an isometric view, and the 64-step pan of Drawing View10.
        /// </summary>
        public static void Cavity(string path)
        {
	        int i;

	        string consoleBase; // path for sample models
	        string filenamePart;
	        string filenameDrw;

	        long GRAPHICS=0;
	        long IO=0;
	        long CPU=0;
            long CPU_RENDER = 0;
            // The only test that creates a CPU_SIMULATION timer, since it is the only one that
            // calls Simulate.
            long CPU_SIMULATION = 0;

	        sptBenchmarkUtils timerHelper = new sptBenchmarkUtils();
	
	        GRAPHICS = timerHelper.CreateTimer(TimerType.GRAPHICS);
	        IO = timerHelper.CreateTimer(TimerType.IO);
	        CPU = timerHelper.CreateTimer(TimerType.CPU);
            CPU_RENDER = timerHelper.CreateTimer(TimerType.CPU_RENDER);
            CPU_SIMULATION = timerHelper.CreateTimer(TimerType.CPU_SIMULATION);

	        consoleBase = path;
	        filenamePart = "cavity.sldprt";
	        filenameDrw = "cavity.slddrw";
            sptTestMessage testMsg = new sptTestMessage();
            // Indices start at 192: 192 before the open, 193 before the rebuild, 194 before the
            // view steps and 195 before Render. Simulate then shows its own 196 to 199, one per
            // study. The explicit reset to 200 below keeps this method's later numbering at 200 to
            // 204 whether or not Simulate reached its loop.
            int msgIdx = 192;
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(IO);
	        int fileErrors = 0;
	        int fileWarnings = 0;
	        // Silent part open and activation share one IO interval, as in Carrier.
	        ModelDoc2 swModel = swApp.OpenDoc6((consoleBase + "\\" + filenamePart), ((int) swDocumentTypes_e.swDocPART), ((int) (swOpenDocOptions_e.swOpenDocOptions_Silent)), "", ref fileErrors, ref fileWarnings);
	        swApp.ActivateDoc2((consoleBase + "\\" + filenamePart), true, ref fileErrors);
	        timerHelper.endTimer(IO);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(CPU);
	        swModel.ForceRebuild3(true);
	        timerHelper.endTimer(CPU);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // The same zoom windows, selections and 80-call orbit as Carrier, timed under
	        // GRAPHICS.
	        timerHelper.startTimer(GRAPHICS);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(0.004373812912839, 0.007020809094497, -0.0000153919336235200043, 0.009933744581703, 0.002350466492652, -0.0000153919336234899964);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(-0.0134179684275199, 0.001831539536891, -0.0000153919336234899964, -0.003558356268073, -0.007657410511303, -0.0000153919336234200021);
	        swModel.ViewZoomtofit2();


	        swModel.Extension.SelectByID2("Front", "PLANE", 0, 0, 0, true, 1, null, 0);
	        swModel.DeSelectByID("Front", "PLANE", 0, 0, 0);

	        swModel.Extension.SelectByID2("", "FACE", 0.013970000000090, 0.0000315268735562300, -0.0127639646246399921, true, 1, null, 0);
	        swModel.ClearSelection2(true);
	        swModel.ViewZoomTo2(0, 0.008058663006018, -0.0000153919336235300031, 0.01178705513799, 0.001164347736627, -0.0000153919336234799964);
	        swModel.ViewZoomtofit2();

	        swModel.Extension.SelectByID2("", "FACE", 0.013970000000000, -0.1308458723725, -0.029845, true, 1, null, 0);
	        swModel.ClearSelection2(true);
	        swModel.ViewZoomtofit2();

	        for (i=1;i<=40;i++)
	        {
		        swModel.ViewRotateplusy();
		        swModel.ViewRotateplusx();
	        }
	        swModel.ShowNamedView2("*Trimetric", 8);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        timerHelper.endTimer(GRAPHICS);

            //Render
            testMsg.Show(msgIdx.ToString());
            msgIdx++;
            // Render and Simulate get separate windows, so render time and simulation time are
            // reported as separate entries.
            timerHelper.startTimer(CPU_RENDER);
	        Render();
	        timerHelper.endTimer(CPU_RENDER);

            // Simulate
            timerHelper.startTimer(CPU_SIMULATION);
            // Runs while the cavity part is the active document. Simulate reads swApp.ActiveDoc
            // and the Simulation add-in's active document, so closing or switching documents
            // before this call would point it at a different document.
            Simulate();
            timerHelper.endTimer(CPU_SIMULATION);

            // Sets the index outright instead of incrementing. Simulate keeps its own counter, so
            // this method's msgIdx is still 196 at this point.
            msgIdx = 200;
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // The part is closed only after Render and Simulate, both of which run while it is
	        // open.
	        swApp.CloseDoc(filenamePart);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(IO);
	        // Drawing open without the Silent flag, in the second IO interval.
	        swModel = swApp.OpenDoc6((consoleBase + "\\" +  filenameDrw), ((int) swDocumentTypes_e.swDocDRAWING), 0, "", ref fileErrors, ref fileWarnings);
	        timerHelper.endTimer(IO);

	        DrawingDoc swDrawing = (DrawingDoc) swModel;

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(GRAPHICS);

	        swModel.ViewZoomTo2(0.0314548558083600, 0.2483448752502,0, 0.0655258886868200, 0.190980381118099, 0);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(0.122688526766553, 0.246743867237653, 0, 0.172359396145601, 0.188270565310501, 0);
	        // Same 101-step relative pan as Carrier's first drawing pan, with ActiveView re-read
	        // before each step.
	        ModelView swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0054963934426230);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0033589071038250, 0.0048856830601090);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0085499453551910, 0.0097713661202190);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0094660109289620, 0.0091606557377050);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0167945355191300, 0.0122142076502700);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0152677595628400, 0.0100767213114800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0192373770491800, 0.0119088524590200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0170998907103800, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0091606557377050, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0091606557377050, 0.0030535519125680);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0012214207650270, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0146570491803280);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0.0189320218579240);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, 0.0277873224043700);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0232069945355200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0210695081967200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0180159562841500);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0207641530054600);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0140463387978100);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0189320218579200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0.0100767213114800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0021374863387980, 0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0030535519125680, 0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0076338797814210, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0106874316939900, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0109927868852460, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0106874316939900, 0.0082445901639340);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0091606557377050, 0.0152677595628400);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0079392349726780, 0.0112981420765030);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0082445901639340, 0.0073285245901640);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0064124590163930, 0.0054963934426230);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, 0.0024428415300550);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0039696174863390, 0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0039696174863390, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0116034972677600, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0094660109289620, 0.0058017486338800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0030535519125680, 0.0024428415300550);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0036642622950820, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0030535519125680);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, -0.0015267759562843);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, -0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, -0.0015267759562843);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0015267759562843, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0030535519125680, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0045803278688520, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0082445901639340, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0186266666666700, 0.0015267759562840);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0186266666666700, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0128249180327900, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0143516939890700, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0085499453551910, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0073285245901640, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0054963934426230, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0088553005464480,0 );
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0112981420765030, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0088553005464480, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0134356284153000, 0.0015267759562840);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0100767213114800, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0073285245901640, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0048856830601090, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0033589071038250, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0018321311475410, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0027481967213110, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0021374863387980, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0036642622950820, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0033589071038250, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0048856830601090, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0085499453551910, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0070231693989070, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0051910382513660, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, -0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, -0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(0.252524406852217, 0.173495053533209, 0, 0.320428886509559, 0.135141597430370, 0);
	        swModel.ViewZoomtofit2();
	
	        timerHelper.endTimer(GRAPHICS);

            testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(CPU);
	        // Same CPU block as Carrier: Sheet2, an isometric view of cavity.sldprt, activation of
	        // Drawing View8 and the zooms.
	        swDrawing.NewSheet3("Sheet2", 12, 13, 2, 1, true, "*.drt", 0.4318, 0.2794, "Default");
	        swDrawing.CreateDrawViewFromModelView3((consoleBase + "\\" + filenamePart), "*Isometric", 0.194679850107100, 0.149288364025700, 0);
	        swDrawing.ActivateView("Drawing View8");
	        swModel.ViewZoomTo2(0.122374154175600, 0.157462051391900, 0,0.188706770877900, 0.117851104925100, 0);
	        ModelView swDrawingView = (ModelView) swModel.ActiveView;
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        timerHelper.endTimer(CPU);
	        timerHelper.startTimer(GRAPHICS);
	        // Second GRAPHICS window, with the 64-step pan of Drawing View10 as in Carrier.
	        swDrawing.ActivateView("Drawing View10");
	        swModel.Extension.SelectByID2("Drawing View10", "DRAWINGVIEW", 0.239300774193548, 0.188590903225806, 0, false, 0, null, 0);
	        swModel.ViewZoomTo2(0.046801548387097, 0.161847161290323, 0, 0.169098451612903, 0.083008838709677, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0008193548387097, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0005462365591398, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0010924731182800, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0114709677419400, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0092860215053760, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0180258064516100, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0163870967741900, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0114709677419400, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0166602150537600, 0.0008193548387097);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0139290322580600, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0131096774193500, 0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0062817204301080, 0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0117440860215100, 0.0021849462365590);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0111978494623700, 0.0030043010752690);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0202107526881700, 0.0040967741935480);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0158408602150500, 0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0032774193548390, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0005462365591398, 0.0057354838709680);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0049161290322580, 0.0144752688172000);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0057354838709680, 0.0131096774193500);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0030043010752690, 0.0090129032258060);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0027311827956990, 0.0114709677419400);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0019118279569890, 0.0109247311827960);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0010924731182800, 0.0065548387096770);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0027311827956990, 0.0071010752688170);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, 0.0035505376344090);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0024580645161290, 0.0040967741935480);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0016387096774190, 0.0027311827956990);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, 0.0002731182795699);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0024580645161290, -0.0021849462365590);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0024580645161290, -0.0068279569892470);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0030043010752690, -0.0106516129032300);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, -0.0133827956989200);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0109247311827960);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0155677419354800);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0166602150537600);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0169333333333300);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0008193548387097, -0.0161139784946200);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0005462365591398, -0.0180258064516100);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0136559139784900);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, -0.0098322580645160);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0008193548387097, -0.0062817204301080);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, -0.0073741935483870);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0019118279569890);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, -0.0038236559139780);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0027311827956990, -0.0079204301075270);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0076473118279570, -0.0226688172043000);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0024580645161290, -0.0065548387096770);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0010924731182800);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0010924731182800, -0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, -0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0002731182795699, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0030043010752690, 0);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0240344086021500, 0.0038236559139780);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0087397849462370, 0.0008193548387097);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0021849462365590, 0.0010924731182800);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0019118279569890, 0.0019118279569890);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0027311827956990, 0.0032774193548390);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0013655913978490, 0.0016387096774190);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(-0.0005462365591398, 0.0005462365591398);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0, 0.0002731182795699);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0.0032774193548390, 0.0021849462365590);
	        swDrawingView = (ModelView) swModel.ActiveView;
	        swDrawingView.TranslateBy(0.0090129032258060, 0.0043698924731180);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();

   

	        timerHelper.endTimer(GRAPHICS);

            testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // Closes the drawing by name. An exception anywhere above would skip this close and
	        // the result recording below.
	        swApp.CloseDoc(filenameDrw);

	        // Five entries, as in every test. This is the one test whose CPU_SIMULATION entry
	        // comes from a timer it created itself.
	        lastResults.Add(new sptTestResults(TimerType.CPU, timerHelper.GetTotalTime(TimerType.CPU)));
            lastResults.Add(new sptTestResults(TimerType.GRAPHICS, timerHelper.GetTotalTime(TimerType.GRAPHICS)));
            lastResults.Add(new sptTestResults(TimerType.IO, timerHelper.GetTotalTime(TimerType.IO)));
            lastResults.Add(new sptTestResults(TimerType.CPU_RENDER, timerHelper.GetTotalTime(TimerType.CPU_RENDER)));
            lastResults.Add(new sptTestResults(TimerType.CPU_SIMULATION, timerHelper.GetTotalTime(TimerType.CPU_SIMULATION)));

	        timerHelper = null;
        }

        /// <summary>
        /// Benchmarks an assembly and its drawing from a Mold subfolder of path. IO brackets the
        /// silent assembly open and activation, CPU the rebuild, and GRAPHICS a 50-call orbit
        /// ending on *Isometric. After the assembly is closed, IO brackets the drawing open,
        /// GRAPHICS the 101-step pan and CPU the sheet work. There is no render, no simulation and
        /// no Drawing View10 pan, and the run ends by closing every open document rather than the
        /// drawing alone.
        /// </summary>
        public static void Mold(string path)
        {
	        int i;

	        string consoleBase; // path for sample models
	        string filenamePart;
	        string filenameDrw;

	        long GRAPHICS=0;
	        long IO=0;
	        long CPU=0;

	        sptBenchmarkUtils timerHelper = new sptBenchmarkUtils();
	
	        GRAPHICS = timerHelper.CreateTimer(TimerType.GRAPHICS);
	        IO = timerHelper.CreateTimer(TimerType.IO);
	        CPU = timerHelper.CreateTimer(TimerType.CPU);


	        consoleBase = path;
	        // Both files live in the Mold subfolder. Every open and the drawing-view creation
	        // insert that folder between path and the file name.
	        filenamePart = "Bezel Moldbase.sldasm";
	        filenameDrw = "Bezel Moldbase.slddrw";
            sptTestMessage testMsg = new sptTestMessage();
            // Indices 222 to 229 go one each to the open, rebuild, orbit, assembly close, drawing
            // open, pan, sheet work and the final close-all.
            int msgIdx = 222;
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;

	        timerHelper.startTimer(IO);

	        int fileErrors = 0;
	        int fileWarnings = 0;
	        // Opened as swDocASSEMBLY with the Silent option, then activated, both inside one IO
	        // interval.
	        ModelDoc2 swModel = swApp.OpenDoc6((consoleBase + "\\Mold\\" + filenamePart), ((int) swDocumentTypes_e.swDocASSEMBLY), ((int) (swOpenDocOptions_e.swOpenDocOptions_Silent)), "", ref fileErrors, ref fileWarnings);
	        swApp.ActivateDoc2((consoleBase + "\\Mold\\" + filenamePart), true, ref fileErrors);
	
	        timerHelper.endTimer(IO);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(CPU);
	        swModel.ForceRebuild3(true);
	        timerHelper.endTimer(CPU);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(GRAPHICS);

	        // 25 passes of one -y step and one +x step give 50 rotation calls before the view
	        // snaps to *Isometric.
	        for (i=1; i<=25; i++)
	        {
		        swModel.ViewRotateminusy();
		        swModel.ViewRotateplusx();
	        }
	        swModel.ShowNamedView2("*Isometric", 7);

	        timerHelper.endTimer(GRAPHICS);
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // Closes the assembly by file name before the drawing opens. The close is not inside
	        // any timer.
	        swApp.CloseDoc(filenamePart);
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(IO);
	        // Drawing opened without the Silent flag; this is the second interval for the IO timer
	        // id.
	        swModel = swApp.OpenDoc6((consoleBase + "\\Mold\\" + filenameDrw), ((int) swDocumentTypes_e.swDocDRAWING), 0, "", ref fileErrors, ref fileWarnings);
	        timerHelper.endTimer(IO);
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(GRAPHICS);

	        // The same two zoom windows and fits as the part tests' drawing phase, with the
	        // arguments split across lines.
	        swModel.ViewZoomTo2(
		        0.0314548558083600, 0.248344875250200, 0,
		        0.0655258886868200, 0.190980381118099, 0);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(
		        0.122688526766553, 0.246743867237653, 0,
		        0.172359396145601, 0.188270565310501, 0);
	        // A 101-step relative pan identical to the part tests' first drawing pan, re-reading
	        // ActiveView before each step.
	        ModelView swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0054963934426230);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0033589071038250, 0.0048856830601090);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0085499453551910, 0.0097713661202190);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0094660109289620, 0.0091606557377050);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0167945355191300, 0.0122142076502700);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0152677595628400, 0.0100767213114800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0192373770491800, 0.0119088524590200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0170998907103800, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0091606557377050, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0091606557377050, 0.0030535519125680);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0012214207650270, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0146570491803280);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0.0189320218579240);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, 0.0277873224043700);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0232069945355200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0210695081967200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0180159562841500);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0207641530054600);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0140463387978100);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0189320218579200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0.0100767213114800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0021374863387980, 0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0030535519125680, 0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0076338797814210, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0106874316939900, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0109927868852460, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0106874316939900, 0.0082445901639340);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0091606557377050, 0.0152677595628400);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0079392349726780, 0.0112981420765030);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0082445901639340, 0.0073285245901640);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0064124590163930, 0.0054963934426230);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, 0.0024428415300550);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0039696174863390, 0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0039696174863390, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0116034972677600, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0094660109289620, 0.0058017486338800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0030535519125680, 0.0024428415300550);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0036642622950820, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0030535519125680);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, -0.0015267759562843);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, -0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, -0.0015267759562843);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0015267759562843, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0030535519125680, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0045803278688520, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0082445901639340, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0186266666666700, 0.0015267759562840);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0186266666666700, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0128249180327900, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0143516939890700, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0085499453551910, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0073285245901640, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0054963934426230, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0088553005464480,0 );
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0112981420765030, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0088553005464480, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0134356284153000, 0.0015267759562840);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0100767213114800, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0073285245901640, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0048856830601090, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0033589071038250, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0018321311475410, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0027481967213110, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0021374863387980, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0036642622950820, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0033589071038250, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0048856830601090, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0085499453551910, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0070231693989070, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0051910382513660, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, -0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, -0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(0.252524406852217, 0.173495053533209, 0, 0.320428886509559, 0.135141597430370, 0);
	        swModel.ViewZoomtofit2();
	
	
	        timerHelper.endTimer(GRAPHICS);

	        // The cast happens after the GRAPHICS window, so it is not timed. It must come before
	        // the DrawingDoc calls that follow.
	        DrawingDoc swDrawing = (DrawingDoc) swModel;

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(CPU);
	        // Sheet work as in the part tests, except that the isometric view is made from the
	        // assembly file in the Mold folder.
	        swDrawing.NewSheet3("Sheet2", 12, 13, 2, 1, true, "*.drt", 0.4318, 0.2794, "Default");
	        swDrawing.CreateDrawViewFromModelView3((consoleBase + "\\Mold\\" + filenamePart), "*Isometric", 0.194679850107100, 0.149288364025700, 0);
	        swDrawing.ActivateView("Drawing View8");
	        swModel.ViewZoomTo2(0.122374154175600, 0.157462051391900, 0,0.188706770877900, 0.117851104925100, 0);
	        ModelView swDrawingView = (ModelView) swModel.ActiveView;
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        timerHelper.endTimer(CPU);

	        // Shows the last index, 229, before closing.
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;



	        // CloseAllDocuments closes every open document in the session, not only the drawing,
	        // so anything else open at that moment is closed too.
	        swApp.CloseAllDocuments(true);

            // The same five-entry block as every test. Each entry is read from the helper by
            // TimerType, including types this test created no timer for.
            lastResults.Add(new sptTestResults(TimerType.CPU, timerHelper.GetTotalTime(TimerType.CPU)));
            lastResults.Add(new sptTestResults(TimerType.GRAPHICS, timerHelper.GetTotalTime(TimerType.GRAPHICS)));
            lastResults.Add(new sptTestResults(TimerType.IO, timerHelper.GetTotalTime(TimerType.IO)));
            lastResults.Add(new sptTestResults(TimerType.CPU_RENDER, timerHelper.GetTotalTime(TimerType.CPU_RENDER)));
            lastResults.Add(new sptTestResults(TimerType.CPU_SIMULATION, timerHelper.GetTotalTime(TimerType.CPU_SIMULATION)));

	        timerHelper = null;
            

        }

        /// <summary>
        /// Same shape as Mold, but on a part stored directly in path: silent part open, rebuild,
        /// 50-call orbit ending on *Isometric, part close, drawing open, the 101-step pan and the
        /// sheet work. Only the drawing is closed at the end.
        /// </summary>
        public static void Punch_Holder(string path)
        {
	        int i;

	        string consoleBase; // path for sample models
	        string filenamePart;
	        string filenameDrw;

	        long GRAPHICS=0;
	        long IO=0;
	        long CPU=0;

	        sptBenchmarkUtils timerHelper = new sptBenchmarkUtils();
	
	        GRAPHICS = timerHelper.CreateTimer(TimerType.GRAPHICS);
	        IO = timerHelper.CreateTimer(TimerType.IO);
	        CPU = timerHelper.CreateTimer(TimerType.CPU);


	        consoleBase = path;
	        filenamePart = "Punch_Holder.sldprt";
	        filenameDrw = "Punch_Holder.slddrw";
            sptTestMessage testMsg = new sptTestMessage();
            // Indices 214 to 221, directly after Carrier's 213 and before Mold's 222.
            int msgIdx = 214;
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(IO);
	        int fileErrors = 0;
	        int fileWarnings = 0;
	        // The IO interval again covers the open and the activation together.
	        ModelDoc2 swModel = swApp.OpenDoc6((consoleBase + "\\" + filenamePart), ((int) swDocumentTypes_e.swDocPART), ((int) (swOpenDocOptions_e.swOpenDocOptions_Silent)), "", ref fileErrors, ref fileWarnings);
	        swApp.ActivateDoc2((consoleBase + "\\" + filenamePart), true, ref fileErrors);

	
	        timerHelper.endTimer(IO);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(CPU);
	        swModel.ForceRebuild3(true);
	        timerHelper.endTimer(CPU);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(GRAPHICS);

	        // The same 25-pass -y/+x orbit as Mold, timed under GRAPHICS.
	        for (i=1; i<=25; i++)
	        {
		        swModel.ViewRotateminusy();
		        swModel.ViewRotateplusx();
	        }
	        swModel.ShowNamedView2("*Isometric", 7);

	        timerHelper.endTimer(GRAPHICS);
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // The part is closed by name before its drawing opens; the close is not timed.
	        swApp.CloseDoc(filenamePart);
	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(IO);
	        // Drawing open in the second IO interval.
	        swModel = swApp.OpenDoc6((consoleBase + "\\" + filenameDrw), ((int) swDocumentTypes_e.swDocDRAWING), 0, "", ref fileErrors, ref fileWarnings);
	        timerHelper.endTimer(IO);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(GRAPHICS);

	        swModel.ViewZoomTo2(
		        0.0314548558083600, 0.248344875250200, 0,
		        0.0655258886868200, 0.190980381118099, 0);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(
		        0.122688526766553, 0.246743867237653, 0,
		        0.172359396145601, 0.188270565310501, 0);
	        // The same 101-step pan, with ActiveView re-read before each step.
	        ModelView swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0054963934426230);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0033589071038250, 0.0048856830601090);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0085499453551910, 0.0097713661202190);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0094660109289620, 0.0091606557377050);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0167945355191300, 0.0122142076502700);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0152677595628400, 0.0100767213114800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0192373770491800, 0.0119088524590200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0170998907103800, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0091606557377050, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0091606557377050, 0.0030535519125680);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0012214207650270, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0024428415300550, 0.0076338797814210);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0146570491803280);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0.0189320218579240);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, 0.0277873224043700);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0232069945355200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0210695081967200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0180159562841500);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0207641530054600);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0140463387978100);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0189320218579200);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0.0100767213114800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, 0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0021374863387980, 0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0030535519125680, 0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0076338797814210, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0106874316939900, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0109927868852460, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0106874316939900, 0.0082445901639340);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0091606557377050, 0.0152677595628400);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0079392349726780, 0.0112981420765030);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0082445901639340, 0.0073285245901640);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0064124590163930, 0.0054963934426230);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, 0.0024428415300550);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0039696174863390, 0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0039696174863390, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0116034972677600, 0.0045803278688520);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0094660109289620, 0.0058017486338800);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0030535519125680, 0.0024428415300550);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0036642622950820, 0.0042749726775960);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0030535519125680);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, -0.0015267759562843);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0009160655737705, -0.0033589071038250);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, -0.0018321311475410);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, -0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0012214207650270, -0.0021374863387980);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, -0.0015267759562843);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, -0.0009160655737705);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0006107103825137, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0015267759562843, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0030535519125680, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0045803278688520, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0082445901639340, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0186266666666700, 0.0015267759562840);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0186266666666700, 0.0012214207650270);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0128249180327900, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0143516939890700, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0085499453551910, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0073285245901640, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0054963934426230, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0088553005464480,0 );
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0112981420765030, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0088553005464480, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0134356284153000, 0.0015267759562840);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0100767213114800, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0073285245901640, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0048856830601090, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0033589071038250, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0018321311475410, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0027481967213110, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(-0.0003053551912568, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0006107103825137, 0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0021374863387980, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0036642622950820, 0.0006107103825137);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0033589071038250, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0048856830601090, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0085499453551910, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0070231693989070, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0051910382513660, 0);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, -0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0045803278688520, -0.0003053551912568);
	        swModelView = (ModelView) swModel.ActiveView;
	        swModelView.TranslateBy(0.0015267759562843, 0);
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomTo2(0.252524406852217, 0.173495053533209, 0, 0.320428886509559, 0.135141597430370, 0);
	        swModel.ViewZoomtofit2();
	        timerHelper.endTimer(GRAPHICS);

	
	        // Cast outside the GRAPHICS window, as in Mold.
	        DrawingDoc swDrawing = (DrawingDoc) swModel;

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        timerHelper.startTimer(CPU);
	        // Adds Sheet2 and an isometric view of Punch_Holder.sldprt inside the CPU window.
	        swDrawing.NewSheet3("Sheet2", 12, 13, 2, 1, true, "*.drt", 0.4318, 0.2794, "Default");
	        swDrawing.CreateDrawViewFromModelView3((consoleBase + "\\" + filenamePart), "*Isometric", 0.194679850107100, 0.149288364025700, 0);
	        swDrawing.ActivateView("Drawing View8");
	        swModel.ViewZoomTo2(0.122374154175600, 0.157462051391900, 0,0.188706770877900, 0.117851104925100, 0);
	        ModelView swDrawingView = (ModelView) swModel.ActiveView;
	        swModel.ViewZoomtofit2();
	        swModel.ViewZoomtofit2();
	        timerHelper.endTimer(CPU);

	        testMsg.Show(msgIdx.ToString());
            msgIdx++;
	        // Only the drawing is closed here, whereas Mold closes all documents.
	        swApp.CloseDoc(filenameDrw);

	        // Five entries appended in the fixed order, as in every test.
	        lastResults.Add(new sptTestResults(TimerType.CPU, timerHelper.GetTotalTime(TimerType.CPU)));
            lastResults.Add(new sptTestResults(TimerType.GRAPHICS, timerHelper.GetTotalTime(TimerType.GRAPHICS)));
            lastResults.Add(new sptTestResults(TimerType.IO, timerHelper.GetTotalTime(TimerType.IO)));
            lastResults.Add(new sptTestResults(TimerType.CPU_RENDER, timerHelper.GetTotalTime(TimerType.CPU_RENDER)));
            lastResults.Add(new sptTestResults(TimerType.CPU_SIMULATION, timerHelper.GetTotalTime(TimerType.CPU_SIMULATION)));

	        timerHelper = null;
        }

        /// <summary>
        /// Runs up to four Simulation analyses on the active document. It finds or loads the
        /// Simulation add-in, then for each of Study1 to Study4 it activates that motion study,
        /// takes the Simulation add-in's active study, meshes it at the default element size, runs
        /// the analysis and activates the Stress1 plot. Each missing piece (add-in, document, study
        /// manager, study or results) skips the remaining work for that step. Unlike Render, there
        /// is no try/catch, so exceptions from these calls reach the caller. The return value is
        /// always true.
        /// </summary>
        public static bool Simulate()
        {
            // worked is set true here and not changed before the test, so the body below always
            // runs.
            bool worked = true;

            if (worked)
            {
                sptTestMessage testMsg = new sptTestMessage();
                // A counter of its own, starting at 196 and independent of the caller's. With four
                // studies it shows 196, 197, 198 and 199.
                int msgIdx = 196;

                ModelDoc2 activeModel;

                // Simulation works on whatever document SolidWorks reports as active. Casting a
                // null ActiveDoc gives null, which the docExtension check below handles.
                activeModel = (ModelDoc2)swApp.ActiveDoc;

                // Get the add-in callback object
                SolidWorks.Interop.cosworks.ICwAddincallback cwAddin = (SolidWorks.Interop.cosworks.ICwAddincallback)swApp.GetAddInObject("CosmosWorks.CosmosWorks");
                // A null lookup leads to loading the add-in DLL and looking it up a second time.
                if (cwAddin == null)
                {
                    string exePath = swApp.GetExecutablePath();
                    string cwAddinPath;
                    // The DLL path is built as Simulation\cosworks.dll beneath the executable
                    // path. If loading fails, the second lookup stays null and no study runs.
                    cwAddinPath = exePath + @"\Simulation\cosworks.dll";
                    swApp.LoadAddIn(cwAddinPath);

                    // The second lookup alone decides whether any study work happens.
                    cwAddin = (SolidWorks.Interop.cosworks.ICwAddincallback)swApp.GetAddInObject("CosmosWorks.CosmosWorks");
                }

                if (cwAddin != null)
                {
                    // docExtension stays null when there is no active document, and that skips the
                    // whole study loop.
                    ModelDocExtension docExtension = null;
                    if (activeModel != null)
                    {
                        docExtension = activeModel.Extension;
                    }
                    if (docExtension != null)
                    {
                        // The motion study manager is checked for null inside the loop. A null
                        // manager skips only the activation call; each pass still goes on to the
                        // Simulation study lookup.
                        SolidWorks.Interop.swmotionstudy.MotionStudyManager motStudyMgr = (SolidWorks.Interop.swmotionstudy.MotionStudyManager)docExtension.GetMotionStudyManager();

                        // The loop runs once per listed name, four times, whatever studies the
                        // document actually contains.
                        List<string> studyLst = new List<string>();
                        studyLst.Add("Study1");
                        studyLst.Add("Study2");
                        studyLst.Add("Study3");
                        studyLst.Add("Study4");
                        foreach (String study in studyLst)
                        {
                            // One message per pass, shown before any study work, so all four
                            // indices appear even when later lookups in the pass come back null.
                            testMsg.Show(msgIdx.ToString());
                            msgIdx++;
                            if (motStudyMgr != null)
                            {
                                motStudyMgr.ActivateMotionStudy(study);
                            }

                            // Get a reference to the COSMOSWorks object
                            var cwObj = cwAddin.CosmosWorks;
                            // Get a reference to the CWModelDoc object
                            var cwModelDoc = cwObj.ActiveDoc;
                            // Get a reference to the StudyManager object
                            SolidWorks.Interop.cosworks.CWStudyManager cwStdMgr = null;
                            // cwObj.ActiveDoc is the Simulation add-in's document object. Without
                            // it there is no study manager, and the pass does nothing further.
                            if (cwModelDoc != null)
                            {
                                cwStdMgr = cwModelDoc.StudyManager;
                            }

                            // The study is taken from ActiveStudy, not looked up by the loop's
                            // name. The motion study activation above is the only place the name
                            // is used.
                            if (cwStdMgr != null)
                            {
                                // Get the active study
                                var nStudyId = cwStdMgr.ActiveStudy;

                                // Get the selected study's data
                                var cwActiveStudy = cwStdMgr.GetStudy(nStudyId);
                                // Get the COSMOSWorks mesher object

                                if (cwActiveStudy != null)
                                {
                                    // Mesh settings go on the study's mesher before meshing, and
                                    // Quality is set to 1 on every pass.
                                    var cwMesher = cwActiveStudy.Mesh;
                                    // Set the mesh quality as "high"
                                    cwMesher.Quality = 1;
                                    // Set the desired element size
                                    if (cwActiveStudy != null)
                                    {
                                        // Filled by GetDefaultElementSizeAndTolerance and passed
                                        // unchanged to CreateMesh, so the mesh uses the default
                                        // size and tolerance for the model.
                                        double ElemSize;
                                        double SizeTolerance;
                                        // Use the default mesh size
                                        cwMesher.GetDefaultElementSizeAndTolerance(0, out ElemSize, out SizeTolerance);

                                        // Create the mesh
                                        nStudyId = cwActiveStudy.CreateMesh(0, ElemSize, SizeTolerance);
                                        // Run the (static) analysis
                                        nStudyId = cwActiveStudy.RunAnalysis();
                                        // Get the results
                                        var cwResults = cwActiveStudy.Results;
                                        // Results are read only when the study returns a results
                                        // object after the analysis.
                                        if (cwResults != null)
                                        {
                                            // nStudyId is reused as the target for the values from
                                            // CreateMesh, RunAnalysis and GetMinMaxStress. The
                                            // study is held in cwActiveStudy, so overwriting the
                                            // id does not change which study later calls act on.
                                            cwResults.GetMinMaxStress(0, 0, 1, null, 0, out nStudyId);

                                            // Activates the plot named Stress1 in the study just
                                            // analysed; its return value is not read.
                                            cwResults.ActivatePlot("Stress1");
                                        }
                                    }
                                }
                            }
                        }
                        
                    }
                }
            }

            // Returns true whether or not any study ran.
            return (true);
        }

        /// <summary>
        /// Loads the add-in named Photoview 360, sets preview and final quality to Good, performs
        /// one final render and closes the renderer. Any exception is caught and ignored, and the
        /// method returns true in every case, so the caller's CPU_RENDER interval ends normally
        /// even when rendering fails.
        /// </summary>
        public static bool Render()
        {
            // The try covers the add-in load as well as the render, so a failure at any stage ends
            // up in the empty catch.
            try
            {
                int loadStatus;
                // LoadAddIn is given the add-in's name here, whereas Simulate passes a DLL path
                // built from the executable folder.
                loadStatus = swApp.LoadAddIn("Photoview 360");
                // Rendering runs only when the status is 0 or 2. Any other status skips straight
                // to the return without raising an exception.
                if (loadStatus == 0 || loadStatus == 2)
                {
                    RayTraceRenderer rayTraceRenderer;
                    RayTraceRendererOptions rayTraceRendererOptions;
                    // Requests the swPhotoView renderer from the application; its options object
                    // is adjusted before rendering.
                    rayTraceRenderer = (RayTraceRenderer)swApp.GetRayTraceRenderer((int)swRayTraceRenderType_e.swPhotoView);
                    rayTraceRendererOptions = rayTraceRenderer.RayTraceRendererOptions;

                    // Preview and final quality are both set to Good on every call, so each run
                    // renders at the same settings whatever they were beforehand.
                    rayTraceRendererOptions.PreviewRenderQuality = (int)swRayTraceRenderQuality_e.swRenderQuality_Good;
                    rayTraceRendererOptions.FinalRenderQuality = (int)swRayTraceRenderQuality_e.swRenderQuality_Good;
                    // The final render is the call the CPU_RENDER window is meant to cover.
                    // CloseRayTraceRender follows at once, so the renderer is closed before the
                    // caller goes on to close the part.
                    rayTraceRenderer.InvokeFinalRender();
                    rayTraceRenderer.CloseRayTraceRender();
                }
            }
            catch (Exception)
            {
                // Do nothing
            }

            // Reached in the same way after a completed render, a skipped render or a caught
            // exception.
            return (true);

        }

        /// <summary>
        /// Returns the static list itself, not a copy. Later tests and ResetLastResults change what
        /// a caller already holds.
        /// </summary>
        public static List<sptTestResults> GetLastResults()
        {
            return lastResults;
        }

        /// <summary>
        /// Empties the shared list. Clearing it before a run makes GetLastResults return only that
        /// run's groups of five.
        /// </summary>
        public static void ResetLastResults()
        {
            lastResults.Clear();
        }

        /// <summary>
        /// The only way to supply the application object. Every method reads the static field
        /// directly, so a new value affects all later calls.
        /// </summary>
        public static SldWorks SwApp
        {
            get { return swApp; }
            set { swApp = value; }
        }

    }
}
