/*
 * Keeps one oscilloscope-style trace as a fixed-length sample buffer that is overwritten in place
 * as batches arrive, with a write position (nowSample) that wraps back to zero at the end of each
 * sweep. Each incoming value is optionally clipped, passed through DCRemoval when enabled, added
 * to the per-sweep statistics, and scaled by yNormalizationFactor before it lands in Points and in
 * the y slot of the interleaved x,y Vertices array. Timing settings (Fs, Time, Gap, XSpan, Parent)
 * rebuild every buffer through InitDataPoints and discard stored data. Voltage and span settings
 * go through CheckYLocation, which recomputes the vertical scale, the GL offset and the horizontal
 * grid. At each wrap, the sweep statistics drive peak rate, auto-center and auto-scale, and a
 * freeze/unfreeze cycle shrinks and then regrows the fade length batch by batch.
 */
using System;
using System.Linq;
using System.Drawing;

namespace TraceControlsLib
{
	/// <summary>
	/// TypeConverterAttribute makes design-time conversion of this type, such as in a property
	/// grid, go through cDataSetConverter.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof (cDataSetConverter))]
	public class cDataSet // clase que representa un conjunto de observaciones (Gap, points, time, yposition, samplingfrec...)
	{
		readonly internal float MaxFade = 0.7f;
		#region Private Members	// miembros de la clase privados

		//colores del conjunto
		private Color foreColor = Color.FromArgb(127, 127, 127);	//trazo
		private Color gridColor;	//grilla (deprecado)
		private Color verticalGridColor = Color.FromArgb(127, 127, 127);	//grilla vertical
		private Color horizontalGridColor = Color.FromArgb(127, 127, 127);	//grilla horizontal
		private Color toleranceGridColor = Color.FromArgb(127, 127, 127);	//grilla tolerancia

		/// <summary>
		/// With these defaults InitDataPoints sizes a sweep as fs * time = 100 * 10 = 1000 samples.
		/// </summary>
		private int fs = 100;											// frec muestreo
		private float time = 10f;										// tiempo
		private float gap = 2f;											// tiempo del gap
		/// <summary>
		/// userGap is the requested gap in seconds; gap is the one in use, which InitDataPoints
		/// replaces with time / 10 whenever the request is not shorter than the sweep.
		/// </summary>
		private float userGap = 2f;
		private float vmax = 1f;										// voltaje maximo
		private float vmin = -1f;										// voltaje minimo
		/// <summary>
		/// vdifference and vaverage are cached copies of vmax - vmin and (vmax + vmin) / 2,
		/// refreshed only by the Vmax and Vmin setters and read by auto-center, auto-scale and the
		/// DC grid band.
		/// </summary>
		private float vdifference = 2f;
		private float vaverage;											// promedio de voltaje
		/// <summary>
		/// Fraction of vdifference the sweep average may drift from vaverage before auto-center
		/// moves the window; 0.2 means 20 %.
		/// </summary>
		private float autoCenterHysterisis = 0.2f;
		private bool lockYPosition = true;
		/// <summary>
		/// Sentinels that the first in-range sample of a sweep replaces; AddPoints restores them
		/// after each wrap when calcAverage is set.
		/// </summary>
		private float dataHighValue = -1000f;							// posición inicial de datos maximo
		private float dataLowValue = 1000f;								// posición inicial de datos minimo
		/// <summary>
		/// yposition is the GL y of the trace's zero line derived by CheckYLocation; userYPosition
		/// is the requested position, which CheckYLocation may rewrite when it clamps.
		/// </summary>
		internal float yposition = 50f;									// posición inicial de eje y
		private float pointsInitialValue = 0f;							// valor inicial de los datos
		private float userYPosition = 50f;								// definido por el usuario
		private float minLimit;											// valor mínimo
		private float maxLimit;											// valor máximo

		private float spanOnPlotY = 10f;								// largo total positivo+negativo del eje y
		private bool maxLimitEnabled = false;							// estado max limite habilitado en cada señal
		private bool minLimitEnabled = false;							// estado min limite habilitado el cada señal
		private bool autoCenter;										// estado centrado en el cada señal
		private bool autoScale;											// estado de autoescalado
		private bool drawDot = true;									// definir si dibuja o no dibuja un dot
		private bool drawLine;											// definir si dibuja una línea o no
		private bool active = true;
		private bool drawHgrid;											// define si dibuja o no la grilla horizontal
		private bool drawVgrid;											// define si dibuja o no la grilla vertical
		private bool drawTgrid;											// define si dibuja o no la grilla tolerancia
		private bool doFade;											// define la histéresis / persistencia
		private bool movingBackground;
		private bool movingVGrid;
		private float traceWidth = 1.5f;								// ancho de la onda
		private bool isGlobalVGrid;
		private float gridWidth = 1f;									// ancho de la grilla
		private float gridWidthBold = 2f;								// ancho de la grilla resaltada
		private float gridHGap;											// espacio de la grilla horizontal
		private float gridHGapNormalized;								// espaciado normalizado de la grilla horizontal
		private int gridHBoldInterval;									// separación de cada marca resaltada de la grilla horizontal
		internal int boldIntervalHCounter;								// separación contada
		private float gridVGap;											// espacio de la grilla vertical
		private float gridVGapNormalized;								// espaciado normalizado de la grilla vertical
		private int gridVBoldInterval;									// separación de cada marca resaltada de la grilla vertical
		internal int boldIntervalVCounter;								// separación contada
		internal int boldIntervalVShiftCounter;
		private float removeDCFilterLength = 2;							// p / remover dc
		/// <summary>
		/// Points stores already-scaled y values, one per sample; Vertices holds the same values in
		/// its odd slots after each sample's x, and ColorBuffer holds four RGBA floats per sample.
		/// </summary>
		internal float[] Points = new float[0];							// puntos de la señal (samples)
		internal float[] Vertices = new float[0];						// vertices de la señal
		internal float[] ColorBuffer = new float[0];					// buffer de colores
		private cTraceSet parent;										// relación con la clase TraceSet (Graph)
		private int nowSample;											// muestra actual
		/// <summary>
		/// This default is overwritten by InitDataPoints in the constructor, so the live value is
		/// always fs * gap rounded.
		/// </summary>
		private int gapSamples = 250;										// muestras del gap, lo que separa las muestras ya planteadas
		private int fadeFraction = 25;								// fracción del fade
		private int fadeSamples = 50;
		/// <summary>
		/// Sample count left after the gap is taken from a full sweep, e.g. 1000 - 200 = 800 with
		/// the defaults.
		/// </summary>
		internal int maxMinusGapSamples;									// samples máximos menos las muestras del gap
		private float sampleSize = 4;										// el tamaño del sample para mostrar en pantalla
		private int maxSamples = 1000;										// cant max de muestras 
		internal int currentlyAddedPoints;									// cant de puntos que se estan muestreando
		private int x;													// contador
		private int remain;												// resto, diferencia entre cant max de muestras con el gap está en blanco
		private float foreColorRed = 0.5f;								// colores RGB de la señal, en GL
		private float foreColorGreen = 0.5f;
		private float foreColorBlue = 0.5f;
		private float gridColorRed = 0.5f;								// colores RGB de la grilla en GL
		private float gridColorGreen = 0.5f;
		private float gridColorBlue = 0.5f;
		private float verticalGridColorRed = 0.5f;
		private float verticalGridColorGreen = 0.5f;
		private float verticalGridColorBlue = 0.5f;
		private float horizontalGridColorRed = 0.5f;
		private float horizontalGridColorGreen = 0.5f;
		private float horizontalGridColorBlue = 0.5f;
		private float toleranceGridColorRed = 0.5f;
		private float toleranceGridColorGreen = 0.5f;
		private float toleranceGridColorBlue = 0.5f;
		/// <summary>
		/// GL units per input unit; CheckYLocation sets it to spanOnPlotY / (vmax - vmin), and
		/// every stored point and horizontal grid line is multiplied by it.
		/// </summary>
		private float yNormalizationFactor = 2.5f;						// la altura de la señal es normalizada
		private float xNormalizationFactor;
		/// <summary>
		/// isFrozen is the requested state; freezing is true while the fade tail is still shrinking
		/// after a freeze, and tmpFrozen marks a pending restore of the fade after unfreeze, with
		/// tmpDoFade and tmpFadeSamples holding what to restore.
		/// </summary>
		private bool isFrozen;
		private bool tmpFrozen;
		private bool freezing;
		private bool tmpDoFade;
		private int tmpFadeSamples = 50;
		private float maxValue = 2.5f;									// valor max del trazo una vez normalizada la altura
		private float minValue = -2.5f;									// valor min del trazo una vez normalizada la altura
		private cDCremoval DCRemoval = new cDCremoval();					// p / remover dc
		private bool removeDC;
		/// <summary>
		/// Band around the DC running average; once the average leaves it, AddPoints redraws the
		/// horizontal grid and recentres the band.
		/// </summary>
		private float runningAverageGridMoveLimitHi;
		private float runningAverageGridMoveLimitLo;
		private float removeDCFilterMoveGridHysterisis = 0.1f;
		/// <summary>
		/// Per-sweep accumulators filled by AddToAverage and AddToStanDeviation and cleared at
		/// every wrap; averageLastCycle keeps the previous sweep's mean for auto-scale.
		/// </summary>
		private float averageAcc;
		private float averageLastCycle;
		private double stanDeviationAcc;
		private int averageSamples;
		private int stanDeviationSamples;
		private float marginPercent;
		private bool calcAverage;
		private cGLText title = new cGLText();
		private bool showGridYLabels = false;
		private bool showGridYUnits = true;
		private int skipGridYLabels;
		private cGLText[] gridYLabels = new cGLText[0];
		private cGLText[] gridXLabels = new cGLText[0];
		private cGLText note = new cGLText();
		private bool showGridXLabels = false;
		private int skipGridXLabels;
		private bool showGridXUnits = true;
		private cGLText[] extraText = new cGLText[0];
		private bool drawHLabelsL = true;
		private bool drawHLabelsM = false;
		private bool drawHLabelsR = false;
		private bool calculatePeaks = false;
		/// <summary>
		/// -1 means no seed, so peak detection never builds a duration counter until a caller sets
		/// a non-negative value.
		/// </summary>
		private int durationSamples = -1;
		public float sdev;
		/// <summary>
		/// Peaks counted during the current sweep; copied to screenPeaks and cleared at each wrap.
		/// </summary>
		private int RateCounter = 0;
		private float peakcountingThreshold;
		private bool waveStarted = false;
		private int screenPeaks = 0;
		private int durationBuffer = 0;
		/// <summary>
		/// Created on the first wave start when durationSamples is non-negative, and dropped again
		/// after 1000 quiet samples or whenever peak calculation is off.
		/// </summary>
		cMovingCount durationCount;
		private int timeout = 0;
		private int filter = 0;
		private int filterThreshold = 0;
		private float[] gridGlHPoints = new float[0];						// valores del centro de la grilla horizontal
		private float[] userGridHPoints = new float[0];
		private float[] gridGlVPoints = new float[0];						// valores del centro de la grilla vertical
		private float[] gridGLTPoints = new float[0];						// valores del centro de la grilla tolerancia
		private float[] userGridTPoints = new float[0];
		private float[] userGridVPoints = new float[0];
		private float[] gridHorVertices = new float[0];
		private float xSpan = 100;
		/// <summary>
		/// Multiplier on the sweep's mid value when auto-center picks a new center;
		/// AutoCenterTolerance only accepts values in (0, 1].
		/// </summary>
		private float waveTolValue = 1.0f;
		internal float movingVGridAcc;

		#endregion

		/// <summary>
		/// InitDataPoints runs before any parent is attached, so the grid updates it triggers skip
		/// their GL work until Parent is set.
		/// </summary>
		public cDataSet()
		{
			InitDataPoints();
			title.GL_XLocation = glLimit.Xmax / 11f;
			note.GL_XLocation = glLimit.Xmax * 0.75f;
		}

		#region Public Members

		public bool DoFade
		{ get { return doFade; } set { doFade = value; } }
		
		public bool DrawDot
		{ get { return drawDot; } set { drawDot = value; } }

		public bool DrawLine
		{ get { return drawLine; } set { drawLine = value; } }

		public bool ToleranceGrid
		{ get { return drawTgrid; } set { drawTgrid = value; } }

		public bool HorizontalGrid
		{ get { return drawHgrid; } set { drawHgrid = value; } } 

		public bool VerticalGrid
		{ get { return drawVgrid; } set { drawVgrid = value; } }

		public bool IsGlobalVGrid // es la grilla vertical que sobrepasa los canales, es decir, aparece a lo largo de todos los canales
		{ get { return isGlobalVGrid; } set { isGlobalVGrid = value; } }

		public int FadeFraction
		{
			get { return fadeFraction; }
			set
			{ 
				if (value >= 0 && value <= 100)
				{
					fadeFraction = value;
					// Fade length is a percentage of the gap in samples, e.g. fs 100, gap 2 and 25
					// % give Convert.ToInt32(50) = 50 samples; values outside 0..100 are ignored.
					fadeSamples = Convert.ToInt32(fs * gap * ((float)fadeFraction / 100));				
				} 
			}
		}
		
		public int Fs // frecuencia de muestro (fs)
		{
			get { return fs; }
			set
			{ 
				// Rebuilding only on a real change avoids wiping the stored sweep when the same
				// rate is set again.
				if(fs != value)
				{ 
					fs = value;
					InitDataPoints();
				}
			}
		}
		
		/// <summary>
		/// Any assignment, even an unchanged one, rebuilds the buffers and resets the write
		/// position to zero.
		/// </summary>
		public float Gap
		{
			get { return userGap; }
			set
			{
				userGap = value;
				InitDataPoints();
			}
		}

		public float SpanOnPlotY
		{
			get { return spanOnPlotY; }
			set
			{
				// The span must be at least 1 and must fit the whole GL height; an equal value is
				// ignored so no rescale happens.
				if ((value <= (glLimit.Ymax - glLimit.Ymin)) && (value >= 1) && (value != spanOnPlotY))
				{
					float oldPos = spanOnPlotY;
					float oldFactor = yNormalizationFactor;
					spanOnPlotY = value;
					if (!CheckYLocation())
					{
						spanOnPlotY = oldPos;
					}
					else
					{
						// CheckYLocation has just changed yNormalizationFactor, so stored points
						// are scaled by new/old, e.g. 10 / 5 = 2 when the span doubles.
						ReScaleData(yNormalizationFactor / oldFactor);
					}
					if(parent != null)
						UpdateMarginPercent(parent.ExtrasHeight);
					UpdateGLTextsLocation(); // es para actualizar el ylocation (eje y)
				}
			}
		}

		public float Time // saca o pone muestras según el tiempo
		{
			get { return time; }
			set
			{ 
				time = value;
				InitDataPoints();
			}
		}

		public float TraceWidth
		{ 
			get { return traceWidth; } 
			set 
			{
				if ((value >= 0.1) && (value <= 5))
				  traceWidth = value;
			}
		}

		public float Vmax //cambia los valores de los puntos en el cálculo, el trazo, y la grilla
		{
			get { return vmax; }
			set
			{
				
				// The new top must stay above vmin; equal values are ignored so the grid isn't
				// rebuilt for nothing.
				if ((value > vmin) && (value != vmax))
				{
					float oldVmax = vmax;
					vmax = value;
					if (!CheckYLocation())
					{
						vmax = oldVmax;
					}
					else
					{
						InitGrids();
					}
					// These caches are refreshed even if the position check fails, so they always
					// follow the current vmax and vmin.
					vaverage = (vmax + vmin) / 2;
					vdifference = vmax - vmin;
				} 
			}
		}

		public float Vmin //cambia los valores de los puntos en el cálculo, el trazo, y la grilla
		{
			get { return vmin; }
			set
			{
				if ((value < vmax) && (value != vmin))
				{
					float oldVmin = vmin;
					vmin = value;
					if (!CheckYLocation())
					{
						vmin = oldVmin;
					}
					else
					{
						InitGrids();
					}
					vaverage = (vmax + vmin) / 2;
					vdifference = vmax - vmin;
				}
			}
		}
		
		public float MaxLimit
		{
			get { return maxLimit; }
			set { maxLimit = value; }
		}

		public float MinLimit
		{
			get { return minLimit; }
			set { minLimit = value; }
		}

		public float PointsInitialValue
		{
			get { return pointsInitialValue; }
			set { pointsInitialValue = value; }
		}

		public bool MaxLimitEnabled
		{
			get { return maxLimitEnabled; }
			set { maxLimitEnabled = value; }
		}

		public bool MinLimitEnabled
		{
			get { return minLimitEnabled; }
			set { minLimitEnabled = value; }
		}

		public bool AutoCenter
		{
			get { return autoCenter; }
			set
			{
				autoCenter = value;
				// Average tracking is needed by both auto modes, so it stays on while either is
				// enabled.
				calcAverage = autoCenter || autoScale;
			}
		}

		public int AutoCenterHysterisis //histéresis
		{
			// Exposed as a whole percentage; e.g. setting 20 stores 0.2, and values outside 0..100
			// are ignored.
			get { return Convert.ToInt32(autoCenterHysterisis * 100); }
			set
			{
				if (value >= 0 && value <= 100)
				{
					autoCenterHysterisis = (float)value / 100;
				}
			}
		}

		public bool AutoScale
		{
			get { return autoScale; }
			set
			{
				autoScale = value;
				calcAverage = autoCenter || autoScale;
			}
		}

		public bool RemoveDC
		{
			get { return removeDC; }
			set
			{
				if (removeDC != value)
				{
					removeDC = value;
					if (removeDC)
					{
						// The filter restarts only on the off-to-on transition, so turning it on
						// again starts from a fresh state.
						DCRemoval.ResetFilter();
					}
				}
			}
		}

		public float RemoveDCFilterLength
		{
			get { return DCRemoval.Lenght; }
			set
			{
				if (DCRemoval.Lenght != value)
				{
					DCRemoval.Lenght = value;
				}
			}
		}

		public int RemoveDCMoveGridHysterisis
		{
			get { return Convert.ToInt32(removeDCFilterMoveGridHysterisis * 100); }
			set
			{
				if (value >= 0 && value <= 100)
				{
					removeDCFilterMoveGridHysterisis = (float)value / 100;
					// The band is rebuilt at once around the current running average, e.g. range 2
					// and 10 % give ±0.2.
					runningAverageGridMoveLimitHi = DCRemoval.RunningAverage + (vmax - vmin) * removeDCFilterMoveGridHysterisis;
					runningAverageGridMoveLimitLo = DCRemoval.RunningAverage - (vmax - vmin) * removeDCFilterMoveGridHysterisis;
				}
			}
		}

		public float YPosition
		{
			get { return userYPosition; }
			set
			{
				userYPosition = value;
				bool old_lockYPosition = lockYPosition;
				// Forcing the lock on for this call makes CheckYLocation keep the requested
				// position unclamped; the previous lock state is restored afterwards.
				lockYPosition = true;
				CheckYLocation();
				lockYPosition = old_lockYPosition;
			}
		}

		public bool LockYPosition
		{
			get { return lockYPosition; }
			set { lockYPosition = value; }
		}

		public bool MovingBackground
		{
			get { return movingBackground; }
			set { movingBackground = value; }
		}

		public bool MovingVGrid
		{
			get { return movingVGrid; }
			set 
			{ 
				movingVGrid = value;
				// A moving vertical grid turns off the parent's X labels; turning it off does not
				// turn them back on.
				if (parent != null && movingVGrid)
				{
					parent.ShowGridXLabels = false;
				}
			}
		}

		public float GridWidth
		{
			get { return gridWidth; }
			set {if ((value >= 0.1) && (value <= 5)) gridWidth = value;}
		}

		public float GridWidthBold
		{
			get { return gridWidthBold; }
			set { gridWidthBold = value; }
		}

		public float GridHGap
		{
			get { return gridHGap; }
			set
			{ 
				gridHGap = value;
			}
		}
		
		public int GridHBoldInterval
		{
			get { return gridHBoldInterval; }
			set
			{
				gridHBoldInterval = value;
			}
		}

		public float GridVGap
		{
			get { return gridVGap; }
			set
			{ 
				gridVGap = value;
				InitGrids();
			}
		}
		
		public int GridVBoldInterval
		{
			get { return gridVBoldInterval; }
			set
			{
				gridVBoldInterval = value;
				// The shift counter restarts from the new bold interval.
				boldIntervalVShiftCounter = gridVBoldInterval;
			}
		}
		
		public bool Frozen
		{
			get { return isFrozen; }
			set 
			{
				// Only the false-to-true transition starts DoFreeze; unfreezing just clears
				// isFrozen and AddPoints handles the fade restore via tmpFrozen.
				if (value != isFrozen)
				{ 
					isFrozen = value;
					if (isFrozen)
					{
						DoFreeze();
					}
				}
			}
		}

		public bool CalculatePeaks
		{
			get { return calculatePeaks; }
			set { calculatePeaks = value; }
		}

		public int FilterThreshold
		{
			get { return filterThreshold; }
			set
			{
				filterThreshold = value;
			}
		}

		public float PeakCountingThreshold
		{
			get { return peakcountingThreshold; }
			set
			{
				peakcountingThreshold = value;
			}
		}
		
		public int ScreenPeaks
		{
			get { return screenPeaks; }
		}

		public int DurationSamples
		{
			// Reads 0 while no duration counter exists, and the setter only seeds the value while
			// none exists, so a running count can't be overwritten.
			get {
				if (durationCount != null)
					return durationSamples;
				else
					return 0;
			}
			set
			{
				if(durationCount == null)
				durationSamples = value;
			}
		}
		
		public int CurrentSample
		{
			get { return nowSample; }
		}

		#endregion

		#region Internal Members

		//Colors
		internal bool Active
		{
			get { return active; }
			set { active = value; }
		}

		internal Color ForeColor
		{
			set
			{
				foreColor = value;
				// Colors are kept as 0..1 floats for GL, e.g. a channel of 127 becomes 127 / 255 ≈
				// 0.498.
				foreColorRed = (float)foreColor.R / 255f;
				foreColorGreen = (float)foreColor.G / 255f;
				foreColorBlue = (float)foreColor.B / 255f;
				if (parent != null) parent.ChangeControlsColors(foreColor);
			}
			get { return foreColor; }
		}

		internal Color VerticalGridColor
		{
			set
			{
				verticalGridColor = value;
				verticalGridColorRed = (float)verticalGridColor.R / 255f;
				verticalGridColorGreen = (float)verticalGridColor.G / 255f;
				verticalGridColorBlue = (float)verticalGridColor.B / 255f;
				if (parent != null) parent.ChangeVerticalGridLabelsColor(verticalGridColor);
			}
			get { return verticalGridColor; }
		}

		internal Color HorizontalGridColor
		{
			set
			{
				horizontalGridColor = value;
				horizontalGridColorRed = (float)horizontalGridColor.R / 255f;
				horizontalGridColorGreen = (float)horizontalGridColor.G / 255f;
				horizontalGridColorBlue = (float)horizontalGridColor.B / 255f;
				if (parent != null) parent.ChangeHorizontalGridLabelsColor(horizontalGridColor);
			}
			get { return horizontalGridColor; }
		}

		internal Color ToleranceGridColor
		{
			set
			{
				toleranceGridColor = value;
				toleranceGridColorRed = (float)toleranceGridColor.R / 255f;
				toleranceGridColorGreen = (float)toleranceGridColor.G / 255f;
				toleranceGridColorBlue = (float)toleranceGridColor.B / 255f;
			}
			get { return toleranceGridColor; }
		}

		internal float GLYLoc
		{
			get
			{
				return yposition;
			}
		}

		internal float ForeColorRed
		{ get { return foreColorRed; } }

		internal float ForeColorGreen
		{ get { return foreColorGreen; } }

		internal float ForeColorBlue
		{ get { return foreColorBlue; } }

		internal float ToleranceGridColorRed
		{ get { return toleranceGridColorRed; } }

		internal float ToleranceGridColorGreen
		{ get { return toleranceGridColorGreen; } }

		internal float ToleranceGridColorBlue
		{ get { return toleranceGridColorBlue; } }

		internal float HorizontalGridColorRed
		{ get { return horizontalGridColorRed; } }

		internal float HorizontalGridColorGreen
		{ get { return horizontalGridColorGreen; } }

		internal float HorizontalGridColorBlue
		{ get { return horizontalGridColorBlue; } }

		internal float VerticalGridColorRed
		{ get { return verticalGridColorRed; } }

		internal float VerticalGridColorGreen
		{ get { return verticalGridColorGreen; } }

		internal float VerticalGridColorBlue
		{ get { return verticalGridColorBlue; } }

		internal float MaxValue
		{ get { return maxValue; } }

		internal float MinValue
		{ get { return minValue; } }

		internal int NowSample
		{
			set { nowSample = value; }
			get { return nowSample; }
		}

		internal int GapSamples
		{ get { return gapSamples; } }

		internal int FadeSamples
		{ get { return fadeSamples; } }

		internal float SampleSize
		{ get { return sampleSize; } }

		internal int MaxSamples { get { return maxSamples; } }

		internal float ActualYPosition
		{
			get {
				// Converts the stored yposition into a distance measured down from the top of the
				// GL area.
				return glLimit.Ymax - yposition;
			}
		}

		internal float[] GridHPoints
		{ get { return gridGlHPoints; } }

		internal float[] GridHorVertices
		{ get { return gridHorVertices; } }

		internal float[] GridVPoints
		{ get { return gridGlVPoints; } }

		internal float[] GridTPoints
		{ get { return gridGLTPoints; } }

		internal float XNormalizationFactor
		{ get { return xNormalizationFactor; } }

		internal float YNormalizationFactor
		{ get { return yNormalizationFactor; } }

		internal float GridHGapNormalized
		{ get { return gridHGapNormalized; } }

		internal float GridVGapNormalized
		{ get { return gridVGapNormalized; } }

		internal cTraceSet Parent
		{
			set
			{
				// Attaching a parent rebuilds buffers and grids, because the grid update methods
				// do nothing while parent is null.
				parent = value;
				InitDataPoints();
			}
		}

		internal cGLText Title
		{ get { return title; } }

		internal cGLText Note
		{ get { return note; } }

		internal cGLText[] GridYLabels
		{ get { return gridYLabels; } }

		internal cGLText[] GridXLabels
		{ get { return gridXLabels; } }

		internal bool DrawHLabelsL
		{
			get { return drawHLabelsL; }
			set { drawHLabelsL = value; }
		}

		internal bool DrawHLabelsM
		{
			get { return drawHLabelsM; }
			set { drawHLabelsM = value; }
		}

		internal bool DrawHLabelsR
		{
			get { return drawHLabelsR; }
			set { drawHLabelsR = value; }
		}


		internal bool ShowGridYLabels
		{
			get { return showGridYLabels; }
			set { showGridYLabels = value; }
		}

		internal bool ShowGridYUnits
		{
			get { return showGridYUnits; }
			set { showGridYUnits = value; }
		}

		internal int SkipGridYLabels
		{
			get { return skipGridYLabels; }
			set { skipGridYLabels = value; }
		}

		internal bool ShowGridXLabels
		{
			get { return showGridXLabels; }
			set { showGridXLabels = value; }
		}

		internal bool ShowGridXUnits
		{
			get { return showGridXUnits; }
			set { showGridXUnits = value; }
		}

		internal int SkipGridXLabels
		{
			get { return skipGridXLabels; }
			set { skipGridXLabels = value; }
		}

		internal void SetGridTPoints(float[] newValues)
		{
			// Keeps the user values and allocates a matching GL array; the conversion is skipped
			// until a parent exists.
			userGridTPoints = newValues;
			gridGLTPoints = new float[newValues.Length];
			UpgradeGridTPoints();
		}

		private void UpgradeGridTPoints()
		{
			if (parent != null)
				if (gridGLTPoints.Length == userGridTPoints.Length)
					for (int i = 0; i < gridGLTPoints.Length; i++)
					{
						// Tolerance lines are shifted by the DC running average and scaled like
						// the trace, so they stay aligned with the drawn points.
						gridGLTPoints[i] = (userGridTPoints[i] - (float)DCRemoval.RunningAverage) * yNormalizationFactor;
					}
		}

		internal void SetGridHPoints(float[] newValues)
		{
			userGridHPoints = newValues;
			gridGlHPoints = new float[newValues.Length];
			gridYLabels = new cGLText[newValues.Length];
			for (int i = 0; i < gridYLabels.Length; i++)
			{
				gridYLabels[i] = new cGLText();
				// Labels show the unshifted user value with one decimal and group separators of
				// the current culture, e.g. 1234.5 as "1,234.5" and 0 as "0.0".
				gridYLabels[i].Text = newValues[i].ToString("#,#0.0");
			}
			UpdateGridHPoints();
		}

		private void UpdateGridHPoints()
		{
			if (parent != null)
				if (gridGlHPoints.Length == userGridHPoints.Length)
				{
					for (int i = 0; i < gridGlHPoints.Length; i++)
					{
						gridGlHPoints[i] = (userGridHPoints[i] - (float)DCRemoval.RunningAverage) * yNormalizationFactor;
						// The label's y adds the same offset as the trace zero line (Ymax -
						// userYPosition) to the scaled grid value.
						gridYLabels[i].GL_YLocation = gridGlHPoints[i] + glLimit.Ymax - userYPosition;
						gridYLabels[i].UpdateTextLocation();
					}
					// Four floats per line, from (0, y) to (glLimit.Xmax, y), so each horizontal
					// line spans the full width.
					gridHorVertices = new float[GridHPoints.Length * 4];
					int cnt = 0;
					for(int i = 0; i < GridHPoints.Length; i++)
					{
						cnt = i * 4;
						gridHorVertices[cnt + 0] = 0;
						gridHorVertices[cnt + 1] = GridHPoints[i];
						gridHorVertices[cnt + 2] = glLimit.Xmax;
						gridHorVertices[cnt + 3] = GridHPoints[i];
					}
				}
		}

		internal void SetGridVPoints(float[] newValues)
		{
			userGridVPoints = newValues;
			gridGlVPoints = new float[newValues.Length];
			UpdateGridVPoints();
		}

		internal void UpdateMarginPercent(int extrasHeight)
		{
			// Fraction of the span left after the extras, e.g. extras height 2 with span 10 gives
			// 1 - 0.2 = 0.8.
			marginPercent = 1 - (float)extrasHeight / spanOnPlotY;
		}

		private void UpdateGridVPoints()
		{
			if (parent != null && gridGlVPoints.Length == userGridVPoints.Length)
			{
				for (int i = 0; i < gridGlVPoints.Length; i++)
				{
					// Vertical lines are converted from seconds to GL x with the same factor as
					// sample positions.
					gridGlVPoints[i] = userGridVPoints[i] * xNormalizationFactor;
				}
			}
		}

		public void SetTime(float totalTime, int samplingFrequency)
		{
			// Sets both values and rebuilds once, instead of two rebuilds through the Time and Fs
			// setters.
			time = totalTime;
			fs = samplingFrequency;
			InitDataPoints();
		}

		public float AutoCenterTolerance
		{
			get { return waveTolValue; }
			set
			{
				if ((value > 0) && (value <= 1)) waveTolValue = value;
			}
		}

		/// <summary>
		/// Writes a batch at nowSample, wrapping to the start when it runs past maxSamples; while
		/// frozen or still shrinking the fade it only advances the freeze, and the batch is
		/// dropped.
		/// </summary>
		internal void AddPoints(float[] newPoints)
		{
			if (!isFrozen && !freezing)
			{
				// Clipping writes back into the caller's array, so the caller sees the limited
				// values afterwards.
				if (maxLimitEnabled)
				{
					for (x = 0; x < newPoints.Length; x++)
					{
						if (newPoints[x] > maxLimit)
							newPoints[x] = maxLimit;
					}
				}
				if (minLimitEnabled)
				{
					for (x = 0; x < newPoints.Length; x++)
					{
						if (newPoints[x] < minLimit)
							newPoints[x] = minLimit;
					}
				}
				currentlyAddedPoints = newPoints.Length;
				// remain is how far the batch overruns the end, e.g. nowSample 990 with 25 points
				// and 1000 samples gives 15; zero or less means the batch fits.
				remain = nowSample + newPoints.Length - maxSamples;
				if (remain <= 0)
				{
					for (x = nowSample; x < (nowSample + newPoints.Length); x++)
					{
						// Each value goes through ProcessPoint, which also feeds the sweep
						// statistics, and its scaled result is mirrored into the vertex y slot.
						Points[x] = ProcessPoint(newPoints[x - nowSample]);
						Vertices[x * 2 + 1] = Points[x];
						// Peak detection runs only for batches that don't wrap; a wave starts when
						// a scaled sample rises above peakcountingThreshold.
						if(active && calculatePeaks)
						{
							if (Points[x] > peakcountingThreshold)
							{
								if (waveStarted == false)
								{

									waveStarted = true;
									// On each new wave start, the samples counted since the
									// previous start (durationBuffer) are fed to the moving count
									// and durationSamples becomes its average.
									if (durationCount == null)
									{
										if (durationSamples >= 0)
											durationCount = new cMovingCount(10, durationSamples);
									}
									else
									{
										durationCount.Change = durationBuffer;
										durationSamples = durationCount.Average();
									}
									durationBuffer = 0;
								}
							}
							else
							{
								if (waveStarted == true)
								{

									// A wave ends, and one peak is counted, only after more than
									// filterThreshold below-threshold samples, which keeps short
									// dips from splitting one wave into several peaks.
									if (filter > filterThreshold)
									{
										RateCounter++;
										waveStarted = false;
										timeout = 0;
										filter = 0;
									}
									else
									{
										filter++;
									}
								}
								else
								{
									// After 1000 samples with no wave, the duration counter is
									// dropped and durationSamples reads 0.
									if (timeout == 1000)
									{
										durationCount = null;
										durationSamples = 0;
										timeout = 0;
									}
									timeout++;
								}
							}	

							// Caps the inter-wave sample count at 60 seconds' worth, e.g. 6000 at
							// 100 Hz.
							if (durationBuffer < 60*Fs)
							{
									durationBuffer++;
							}
						}
						else
						{
							// With peak calculation off or the trace inactive, the counter is
							// cleared for every sample, so a later start seeds it afresh.
							durationCount = null;
						}
					}

					// When DC removal is on and its running average drifts past the band, the
					// horizontal grid is recomputed to follow it and the band is recentred by
					// ±vdifference * hysteresis.
					if(removeDC && drawHgrid && (DCRemoval.RunningAverage > runningAverageGridMoveLimitHi || DCRemoval.RunningAverage < runningAverageGridMoveLimitLo))
					{
						UpdateGridHPoints();
						runningAverageGridMoveLimitHi = (float)DCRemoval.RunningAverage + (float)vdifference * removeDCFilterMoveGridHysterisis;
						runningAverageGridMoveLimitLo = (float)DCRemoval.RunningAverage - (float)vdifference * removeDCFilterMoveGridHysterisis;
					}
				}
				else
				{
					if (nowSample < maxSamples)
					{
						// First part of a wrapping batch fills the tail, e.g. slots 990..999 from
						// newPoints[0..9].
						for (x = nowSample; x < maxSamples; x++)
						{
							Points[x] = ProcessPoint(newPoints[x - nowSample]);
							Vertices[x * 2 + 1] = Points[x];
						}
					}
					if (newPoints.Length >= remain)
					{
						// The rest goes to the start from the batch's last remain values, e.g.
						// slots 0..14 from newPoints[10..24], leaving nowSample at 15.
						for (x = 0; x < remain; x++)
						{
							if (x < Points.Length)
							{
								Points[x] = ProcessPoint(newPoints[newPoints.Length - remain + x]);
								Vertices[x * 2 + 1] = Points[x];
							}
						}
					}

					if (calculatePeaks)
					{
						// Reading the count at each wrap makes ScreenPeaks the number of peaks in
						// the last full sweep.
						screenPeaks = RateCounter;
						RateCounter = 0;
					}

					// Uses the mean of the sweep just finished; e.g. range -1..1 with hysteresis
					// 0.2 moves the window only when the mean is more than 0.4 from 0.
					if (autoCenter && averageSamples > 0)
					{
						float average = averageAcc / averageSamples;
						float averageOffset = average - vaverage;
						float absAverageOffset = Math.Abs(averageOffset);
						if (absAverageOffset > (vdifference * autoCenterHysterisis))
						{
							// The new center is the midpoint of the sweep's low and high scaled by
							// waveTolValue, keeping the width; e.g. low 2, high 4, tolerance 1
							// gives v 3 and the window 2..4.
							float v = ((dataLowValue + dataHighValue) / 2) * waveTolValue;
							float d = vdifference / 2;
							// The setter order follows the move direction so each guard (Vmin
							// below vmax, Vmax above vmin) passes; going from -1..1 to 2..4,
							// setting Vmin to 2 first would fail against vmax 1.
							if (averageOffset > 0)
							{
								Vmax = v+d;
								Vmin = v-d;
							}
							else
							{
								Vmin = v-d;
								Vmax = v+d;
							}
						}
					}

					if (autoScale && averageSamples > 0 && stanDeviationSamples > 0)
					{
						float average = averageAcc / averageSamples;
						// Standard deviation as sqrt(mean of squares - mean squared); Math.Abs
						// keeps float rounding from producing a negative under the root.
						sdev = Convert.ToSingle(Math.Sqrt(Math.Abs(stanDeviationAcc / stanDeviationSamples - Math.Pow(average, 2))));
						// Rescaling only happens when the spread exceeds how far the mean moved
						// since the last sweep, so a drifting signal doesn't trigger it.
						if (sdev > Math.Abs(average - averageLastCycle))
						{
							// The range is refitted when it is narrower than 1.5 sdev or wider
							// than 6 sdev, and always becomes 5 sdev wide.
							if ((1.5 * sdev > vdifference) || (6 * sdev <  vdifference))
							{
								float oldNormalizingFactor = yNormalizationFactor;
								if (autoCenter)
								{
									// With auto-center on, the new range is centred on the
									// window's center; otherwise on the sweep mean, e.g. mean 0,
									// sdev 0.1 gives -0.25..0.25.
									Vmin = vaverage-2.5f*sdev;
								}
								else
								{
									Vmin = average-2.5f*sdev;
								}
								
								// Vmin is set first so the lower bound moves while the old vmax
								// still guards it; Vmax is then placed exactly 5 sdev above.
								Vmax = vmin + 5 * sdev;
							
								// Vmin and Vmax changed yNormalizationFactor through
								// CheckYLocation, so stored points are scaled by the ratio to
								// match.
								ReScaleData(yNormalizationFactor / oldNormalizingFactor);

							}
						}
						averageLastCycle = average;
					}
					if (calcAverage)
					{
						// Statistics restart at every wrap, so auto modes always judge a single
						// sweep; the deviation accumulators are cleared here too because
						// auto-scale implies calcAverage.
						averageAcc = 0;
						averageSamples = 0;
						dataHighValue = -1000;
						dataLowValue = 1000;
						stanDeviationAcc = 0;
						stanDeviationSamples = 0;
					}
				}
				// x ends at the last written slot plus one in either branch, e.g. 15 after the
				// wrap example, which becomes the next write position.
				nowSample = x;

				// After an unfreeze, fading is re-enabled and the fade length grows by each batch
				// until it reaches the length saved at freeze time.
				if (tmpFrozen)
				{
					if (tmpDoFade)
					{
						doFade = true;
						tmpDoFade = false;
					}
					if (doFade)
					{
						fadeSamples += currentlyAddedPoints;
						if (fadeSamples >= tmpFadeSamples)
						{
							// Reassigning the fraction recomputes fadeSamples exactly, replacing
							// the value grown batch by batch.
							FadeFraction = fadeFraction;
							tmpFrozen = false;
						}
					}
					else
					{
						tmpFrozen = false;
					}
				}
			}
			else if (freezing)
			{
				// While the fade tail shrinks, incoming batches are not stored; only their length
				// is used.
				DoFreezing(newPoints.Length);
			}
		}

		/// <summary>
		/// Order matters: DC removal first, then statistics on the unscaled value, then scaling, so
		/// auto-center and auto-scale work in input units.
		/// </summary>
		private float ProcessPoint(float rawValue)
		{
			if (removeDC)
			{
				rawValue = DCRemoval.RemoveDC(rawValue);
			}
			if (calcAverage)
			{
				AddToAverage(rawValue);
			}

			if (autoScale)
			{
				AddToStanDeviation(rawValue);
			}

			return (rawValue * yNormalizationFactor);
		}

		internal void AddPointsOld(float[] newPoints)
		{
		}

		public void SetCurrentSample(int newCurrentSample, bool resetData)
		{
			if (resetData)
			{
				// Clearing replaces Points with zeros of the same length and rebuilds Vertices and
				// ColorBuffer; the position is set without a range check.
				Points = new float[Points.Length];
				InitVertices();
			}
			nowSample = newCurrentSample;
		}

		public void ResetDCRemovalFilter()
		{
			DCRemoval.ResetFilter();
		}

		public void Freeze()
		{
			Frozen = true;
		}

		public void UnFreeze()
		{
			Frozen = false;
		}

		internal void UpdateGLTextAreaLocations(float textAreaWidth, float textAreaHeight)
		{
			// Each text element gets the new area size; then the title and note are repositioned
			// against the trace.
			title.UpdateTextLocation(textAreaWidth, textAreaHeight);
			note.UpdateTextLocation(textAreaWidth, textAreaHeight);
			for (int i = 0; i < gridYLabels.Length; i++)
			{
				gridYLabels[i].UpdateTextLocation(textAreaWidth, textAreaHeight);
			}
			UpdateGLTextsLocation();
		}

		/// <summary>
		/// With fading on, the current fade length is saved and freezing starts so the tail
		/// shrinks; without fading, only the restore flag is set.
		/// </summary>
		private void DoFreeze()
		{
			if (doFade)
			{
				tmpDoFade = true;
				tmpFadeSamples = fadeSamples;
				freezing = true;
			}
			else
			{
				tmpDoFade = false;
			}
			tmpFrozen = true;
		}

		private void DoFreezing(int substractAmount)
		{
			// e.g. fade 50 and batches of 25 reach 0 after two batches, ending the freezing phase
			// with fading off.
			if (fadeSamples > 0) fadeSamples -= substractAmount;
			if (fadeSamples <= 0)
			{
				doFade = false;
				fadeSamples = 0;
				freezing = false;
			}
		}

		/// <summary>
		/// Recomputes the vertical scale and offset from vmax, vmin, spanOnPlotY and userYPosition,
		/// then refreshes the horizontal grid, the parent's controls and text positions; all three
		/// Y setters call it.
		/// </summary>
		private bool CheckYLocation()
		{
			// Parts of the span above and below zero, e.g. vmin -1, vmax 3, span 10 give 7.5 up
			// and 2.5 down.
			float upUsedSpace = Math.Abs(vmax / (vmax - vmin)) * spanOnPlotY;
			float downUsedSpace = Math.Abs(vmin / (vmax - vmin)) * spanOnPlotY;
			float midValue;
			float newYPosition;
			float prevMidValue = 0;

			// e.g. span 10 over range -1..1 gives 5 GL units per input unit, so maxValue 5 and
			// minValue -5.
			midValue = spanOnPlotY / (vmax - vmin);
			// The range center in GL units, subtracted so that the middle of the range, not zero,
			// sits at the user's position.
			prevMidValue = midValue * ((vmin + vmax) / 2);

			newYPosition = glLimit.Ymax - userYPosition - prevMidValue;
			
			yNormalizationFactor = midValue;
			yposition = newYPosition;
			maxValue = vmax * yNormalizationFactor;
			minValue = vmin * yNormalizationFactor;

			// When unlocked, the position is clamped so the band stays inside the GL area, and
			// userYPosition is rewritten to match the clamped value.
			if (!lockYPosition)
			{
				if (yposition > (glLimit.Ymax - upUsedSpace))
				{
					yposition = glLimit.Ymax - upUsedSpace;
					userYPosition = upUsedSpace - prevMidValue;
				}
				else if (yposition < (glLimit.Ymin + downUsedSpace))
				{
					yposition = glLimit.Ymin + downUsedSpace;
					userYPosition = glLimit.Ymax - yposition - prevMidValue;
				}
			}
			UpdateGridHPoints();
			if (parent != null)
			{
				parent.RepositionControls();
			}
			UpdateGLTextsLocation();
			return true;
		}

		private void ReScaleData(float factor)
		{
			// Applies a ratio, not an absolute scale, so it must follow a change of
			// yNormalizationFactor exactly once.
			for (int i = 0; i < Points.Length; i++)
			{
				Points[i] = Points[i] * factor;
				Vertices[i * 2 + 1] = Points[i];
			}
		}

		/// <summary>
		/// Rebuilds every size-dependent buffer from fs, time, gap and xSpan and resets the write
		/// position to zero, discarding the stored sweep.
		/// </summary>
		private void InitDataPoints()
		{
			if (userGap < time)
			{
				gap = userGap;
			}
			else
			{
				gap = time / 10;
			}
			// e.g. fs 100, time 10 give 1000 samples; gap 2 gives 200 gap samples.
			maxSamples = Convert.ToInt32(fs * time);
			Points = new float[maxSamples];
			if (pointsInitialValue != 0)
			{
				for (int i = 0; i < Points.Length; i++)
				{
					Points[i] = pointsInitialValue * yNormalizationFactor;
				}
			}
			// X step per sample, so the sweep covers xSpan percent of the GL width, e.g. Xmax /
			// 1000 at 100 %.
			sampleSize = ((glLimit.Xmax * (xSpan / 100)) / (fs * time));
			gapSamples = Convert.ToInt32(fs * gap);
			fadeSamples = Convert.ToInt32(fs * gap * ((float)fadeFraction / 100));
			nowSample = 0;
			maxMinusGapSamples = maxSamples - gapSamples;
			// GL units per second along x, used for sample x positions and vertical grid lines.
			xNormalizationFactor = glLimit.Xmax * (xSpan / 100) / time;
			DCRemoval.Fs = fs;
			InitVertices();
			InitGrids();
		}

		private void InitVertices()
		{
			// The loop advances i twice per pass, so even slot 2k gets x = k * SampleSize and odd
			// slot 2k+1 the initial y.
			Vertices = new float[maxSamples * 2];
			for (int i = 0; i < Vertices.Length; i++)
			{
				Vertices[i] = i * SampleSize / 2;
				i++;
				Vertices[i] = pointsInitialValue * yNormalizationFactor;
			}
			// Four floats per sample in RGBA order, with alpha set to 1 and RGB taken from the
			// fore color at the time of the call.
			ColorBuffer = new float[maxSamples * 4];
			for (int i = 0; i < ColorBuffer.Length; i++)
			{
				ColorBuffer[i] = ForeColorRed;
				i++;
				ColorBuffer[i] = ForeColorGreen;
				i++;
				ColorBuffer[i] = ForeColorBlue;
				i++;
				ColorBuffer[i] = 1;
			}
		}

		internal float XSpan
		{
			get { return xSpan; }
			set
			{ 
				// Percentage of the width used by the sweep; e.g. 50 halves both the sample step
				// and the x normalization.
				if ((value >= 0)&&(value <= 100))
				{
					xSpan = value;
					InitDataPoints();
				}
			}
		}

		/// <summary>
		/// Builds evenly spaced grid lines from the gap settings; a zero gap keeps existing user
		/// points and only reconverts them.
		/// </summary>
		private void InitGrids()
		{
			int gridRange;
			if (gridHGap != 0)
			{
				// Line count is the rounded range over the gap plus one, e.g. range -1..1 with gap
				// 0.5 gives 5 lines at -1, -0.5, 0, 0.5, 1.
				gridRange = Convert.ToInt32((vmax - vmin) / gridHGap) + 1;
				float[] newPoints = new float[gridRange];
				newPoints[0] = vmin;
				for (int i = 1; i < newPoints.Length; i++)
				{
					newPoints[i] = newPoints[i - 1] + gridHGap;
				}
				gridHGapNormalized = gridHGap * yNormalizationFactor;
				SetGridHPoints(newPoints);
			}
			else
			{
				UpdateGridHPoints();
			}
			if (gridVGap != 0)
			{
				// e.g. time 10 with a 1 second gap gives 11 lines from x = 0, each
				// xNormalizationFactor apart.
				gridRange = Convert.ToInt32(time / gridVGap) + 1;
				gridGlVPoints = new float[gridRange];
				gridGlVPoints[0] = 0;
				for (int i = 1; i < gridGlVPoints.Length; i++)
				{
					gridGlVPoints[i] = gridGlVPoints[i - 1] + gridVGap * xNormalizationFactor;
				}
				gridVGapNormalized = gridVGap * xNormalizationFactor;
			}
			else
			{
				UpdateGridVPoints();
			}
		}

		private void InitFIRCoeffs()
		{
		}

		private void AddToAverage(float shownValue)
		{
			averageAcc += shownValue;
			averageSamples++;
			// Both tests run for every sample, so the first sample of a sweep sets the high and
			// the low.
			if (shownValue > dataHighValue)
			{
				dataHighValue = shownValue;
			}
			if (shownValue < dataLowValue)
			{
				dataLowValue = shownValue;
			}
		}

		/// <summary>
		/// Only sums squares; the mean comes from AddToAverage, and AddPoints combines both at the
		/// wrap.
		/// </summary>
		private void AddToStanDeviation(float shownValue)
		{
			stanDeviationAcc += Math.Pow(shownValue, 2);
			stanDeviationSamples++;
		}

		private void UpdateGLTextsLocation()
		{
			if (parent != null)
			{
				// ExtrasHeight is taken as a percentage of glLimit.Ymax and half of it is placed
				// above the trace position for the title, while the note gets the other half
				// below.
				float extrasHeightInOGL = glLimit.Ymax - userYPosition + (glLimit.Ymax / 100) * parent.ExtrasHeight / 2f; //factor de normalización del 100% - extras heights dividido en 2
				title.GL_YLocation = extrasHeightInOGL - glLimit.Ymax * 28f / title.TextYFactor;													// localización en ogl
				title.UpdateTextLocation();													
				note.GL_YLocation = glLimit.Ymax - userYPosition - (glLimit.Ymax / 100) * parent.ExtrasHeight / 2f;
				note.UpdateTextLocation();
			}
		}
		
		#endregion
	}
}
