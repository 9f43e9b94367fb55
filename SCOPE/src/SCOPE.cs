using System;
using System.Collections.Generic;
using System.Reflection;

namespace SCOPE_namespace
{
    public class SCOPE
    {

        // Fields that need explicit description attributes
        [System.ComponentModel.Description("The ground range to the target.")]
        public double Z
        {
            get { return z; }
            set { z = value; }
        }

        public double z = 2000;

        // Input Parameters
        public double Dap = 0.5, wavelength = 1.06E-6, LaserPowerW = 1e5, LaserBQ_M2 = 1;
        public double platformJitterRMS = 0;
        public double KAPPA = 0.35, rs = 0.01, fAO3dB = 100, Vp = 0, Vt = 0, Qw = 0, Qp = 0, Qt = 0;
        public double Vw = 4, PowerWatts = 1.0, Qhel = 90;
        public double h1 = 10, h2 = 100;
        public double Cn2_constant = 1e-14;
        public int profile = 0;
        public double AtmMultiplier = 1.0;
        public double ZenithAngle = 80;
        public bool AstronomyCalc = false;
        public double NsaPerAct = 1;
        public int strehlType;
        public int steps = 1000;
        public double zLGS = 1e10;
        public bool useWFSError = false;

        public int usingAO = 1;

        // WFS Parameters
        public double WFS_wavelength = 532e-9;
        public double RayleighBeaconHeight = 5000;//meters
        public double WFS_BIL_Energy_J = 1e-3;//for Na LGS, J/m^2
        public double WFS_Sensor_Efficiency = 0.1;
        public double WFS_Pixel_Noise_e = 10;
        public double WFS_Target_Reflectivity = 0.1;//Set to < 0 to use Rayleigh Scattering Equations
        public double WFS_ExposureTime = 10e-6;
        public double WFS_Background_Noise_e = 0;//#electrons per exposure time
        public double WFS_SNR = 0;
        public double beaconAngleRadians;//This is the radians a Rayleigh beacon would be used to calc iso anisoplantaism.

        public double RayleighScatteringPerMeter = 0;


        // Output Parameters
        public double sWFS2, DLspotDiameter, qDL;

        public double sR2_est;
        public double zSlant;
        public double r0, r0_planeWave, r0_sphWave_target, r0_sphWave_platform, d0, d0approxHV57, q0;
        public double sR2_plane_approx, sR2_focus_approx;
        public double sR2, sI2, fT, AtmosphericWFE, HO_WFE, Tilt_WFE, RMSTilt, TiltSR, UncompensatedSR, IAStroke50p, IAStroke90p, dpdt90p, dvdt90p8um;

        public double Cn2Avg;

        // Sub Calcs
        public double Dsub;

        public double a2_2axisTilt = 0;
        public double s2_2axisTilt = 0;
        public double fT3dB;
        public double s2TiltTemporal = 0;
        public double a2TiltTemporal = 0;

        public double SR_tiltComp = 0;
        public double ResolutionUncompensated = 0;
        public double ResolutionCompensated = 0;
        public double nxy = 0, nxy_min = 0, dxy = 0, nxy_min_sph = 0, nxy_sph = 0, dxy1_sph = 0, dxy2_sph = 0;
        public double qSA_RMS = 0, qSA_peak = 0;
        public double s2Total = 0, s2WFE = 0, s2iso = 0, s2cone = 0, s2bloom = 0, s2LaserBQ = 0;
        public double HO_SR = 0, fG = 0, fGst = 0, fGsp = 0;
        public double Nact1D = 0, Nact = 0;
        public double s2wfs = 0, s2temp = 0, s2fit = 0;
        public double AOCompWFE = 0, AOTempWFE = 0, WFE_AOcomp = 0, PELBEDORRcomp = 0, AOVariance = 0;
        public double CombinedVariance = 0, CombinedSR = 0;

        public double IrradianceDL = 0;
        public double IrradianceComp = 0;
        public double IrradianceUncomp = 0;
        public double IrradianceDLkWpcm2 = 0;
        public List<double> distanceVec = new List<double>();
        public List<double> relativeElevation = new List<double>();

        public List<double> customCn2 = new List<double>();
        public List<double> customzCn2 = new List<double>();
        int customZiMax = -1;
        int customZiMin = -1;

        public List<string> debugMessages = new List<string>();

        public SCOPE()
        {
        }

        public void ResetCustomCn2()
        {
            customCn2.Clear();
            customzCn2.Clear();
            customZiMax = -1;
            customZiMin = -1;
        }



        /// <summary>
        /// Apply the Bufton Windspeed model for a constant angular wind.
        /// </summary>
        /// <param name="v0"></param>
        /// <param name="h"></param>
        /// <param name="SF"></param>
        /// <returns></returns>
        public double BuftonWindVelocity(double v0, double h, double SF = 1.0)
        {
            double v = 0;

            v = Math.Sqrt(Math.Pow(v0 / SF, 2.0) + 625 * Math.Exp(-2 * Math.Pow(h / 5000 - 2.4, 2)));
            v = SF * v;//Wind speed scaling factor from night to day

            return v;
        }

        /// <summary>
        /// Get the wind speed
        /// </summary>
        /// <param name="zi"></param>
        /// <returns></returns>
        public double GetWindVelocity(double zi)
        {
            double slantLength = Math.Sqrt(z * z + Math.Pow(Math.Abs(h1 - h2), 2.0));
            double vplat = Vw;
            if (Vw < 0)
            {
                double h = h1 + (h2 - h1) * (zi / slantLength);
                vplat = BuftonWindVelocity(5, h);
            }

            double velocityTrans = vplat * Math.Sin((Math.PI / 180.0) * (Qhel - Qw));
            double velocityParabolic = (Vp) * Math.Sin((Math.PI / 180.0) * (Qhel - Qp)) * (1.0 - zi / slantLength);
            double velocityTelescopic = (Vt) * Math.Sin((Math.PI / 180.0) * (Qhel - Qt)) * (zi / slantLength);

            return Math.Abs(velocityTrans + velocityParabolic + velocityTelescopic);
        }

        /// <summary>
        /// Output all parameters in a CSV like format.
        /// </summary>
        /// <returns></returns>
        public string[] StringParametersCSV()
        {
            var fields = typeof(SCOPE).GetFields();

            string s = "";
            List<string> output = new List<string>();
            for (int i = 0; i < fields.Length; i++)
            {
                string valueStr = "";
                try
                {
                    valueStr = fields[i].GetValue(this).ToString();
                }
                catch
                {
                    valueStr = "";
                }
                s = fields[i].Name + "," + valueStr;
                output.Add(s);
            }

            return output.ToArray();
        }

        /// <summary>
        /// Calculate the height profile of a slant path.
        /// </summary>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="Length"></param>
        /// <param name="dL"></param>
        /// <returns></returns>
        public double EarthHeight(double h1, double h2, double Length, double dL)
        {
            double h = 0;
            double R = 6371000.0;

            double phi_1 = Math.PI / 2 + Math.Asin(z / 2.0 / (R + h1));
            double phi_2 = Math.PI / 2 - Math.Asin(z / 2.0 / (R + h2));

            double x1 = (R + h1) * Math.Cos(phi_1);
            double y1 = (R + h1) * Math.Sin(phi_1);

            double x2 = (R + h2) * Math.Cos(phi_2);
            double y2 = (R + h2) * Math.Sin(phi_2);

            double m = (y2 - y1) / (x2 - x1);
            double b = y2 - m * x2;

            double dx = Math.Abs(x2 - x1);
            double dl = dx / Length * dL;

            double x = x1 + dl;
            double y = m * x + b;
            h = Math.Sqrt(x * x + y * y);
            h -= R;

            if (this.relativeElevation != null && this.relativeElevation.Count > 0)
            {
                for (int i = 1; i < distanceVec.Count; i++)
                {
                    if (distanceVec[i - 1] < dL && distanceVec[i] > dL)
                    {
                        h -= relativeElevation[i];
                        if (h < 0) h = 0; 
                        break;
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns the Cn2 value in meters^(-2/3) for a given height.
        /// </summary>
        /// <param name="h"></param>
        /// <param name="profile"></param>
        /// <returns></returns>
        public double GetCn2(double h, int profile)
        {
            double cn2 = 1e-14;
            double lambda = 21;
            double h_f = 1.7e-14;


            if (profile == 0)
            {
                double hk = Math.Abs(h / 1000.0);
                cn2 = 5.94e-23 * Math.Pow(hk, 10) * Math.Pow(lambda / 27, 2) * Math.Exp(-1.0 * hk) + 2.7E-16 * Math.Exp(-2.0 * hk / 3.0) + h_f * Math.Exp(-10.0 * hk);
            }
            else if (profile == 2)
            {
                if (h < 1230)
                    cn2 = Math.Pow(10, -14);
                else if (h < 2130)
                    cn2 = Math.Pow(10, -10.7025 - 4.3507 * (h / 1000.0) + 0.8141 * Math.Pow(h / 1000.0, 2));
                else if (h < 10340)
                    cn2 = Math.Pow(10, -16.2897 + 0.0335 * (h / 1000.0) - 0.0134 * Math.Pow(h / 1000.0, 2));
                else if (h < 30E3)
                {
                    double x = -0.5 * Math.Pow((h / 1000.0 - 15.5617) / 3.466, 2);
                    cn2 = Math.Pow(10, -17.0577 - 0.0449 * (h / 1000.0) - 0.0005 * Math.Pow(h / 1000.0, 2) + 0.6181 * Math.Exp(x));
                }
                else
                    cn2 = 0;
            }
            else if (profile == 3)
            {
                cn2 = Cn2_constant;
            }
            else if (profile == 4)
            {
                cn2 = 1e-13;
                //Interpolate it
                if (customCn2.Count >= 5)
                {
                    int count = customCn2.Count;
                    int set = 0;

                    if (h < customzCn2[0])
                    {
                        cn2 = customCn2[0];
                        set = 1;
                    }
                    if (h > customzCn2[count - 1])
                    {
                        cn2 = customCn2[count - 1];
                        set = 1;
                    }

                    if (set == 0)
                    {
                        for (int i = 1; i < customCn2.Count; i++)
                        {
                            if (h > customzCn2[i - 1] && h <= customzCn2[i])
                            {
                                var x = customzCn2[i] - customzCn2[i - 1];
                                var y = customCn2[i] - customCn2[i - 1];
                                cn2 = customCn2[i - 1] + (y / x) * (h - customzCn2[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // Very bad TMT like atmosphere profile
                if (h < 18.5)
                    cn2 = 8.4e-15;
                else if (h < 110)
                    cn2 = 2.87e-12 * Math.Pow(h, -2);
                else if (h < 1500)
                    cn2 = 2.50e-16;
                else if (h < 7200)
                    cn2 = 8.87e-7 * Math.Pow(h, -3);
                else if (h < 20000)
                    cn2 = 2.0e-16 * Math.Pow(h, -0.5);
                else
                    cn2 = 0;
            }

            return cn2 * this.AtmMultiplier;
        }

        /// <summary>
        /// Calculate the anisoplanatism parameter.
        /// </summary>
        /// <returns></returns>
        private double Calc_q0()
        {
            double k = (2 * Math.PI) / wavelength;
            double IntHv = 0;
            double Int = 0;
            IntHv = 2.91 * Math.Pow(k, 2);

            var slantLength = Math.Sqrt(z * z + Math.Pow(Math.Abs(h1 - h2), 2.0));
            double dl = 1.0 * slantLength / (double)steps;

            for (int i = 0; i < steps; i++)
            {
                double Len = 1.0 * slantLength * i / (double)(steps - 1);
                double h = EarthHeight(h1, h2, slantLength, Len);
                double valcn2 = GetCn2(h, profile);

                Int += valcn2 * dl * Math.Pow(Len, 5.0 / 3.0);
            }

            q0 = Math.Pow(IntHv * Int, -3.0 / 5.0);

            return q0;
        }

        /// <summary>
        /// Set the parameters used for a 2D FFT spherical wave generation routine.
        /// 
        /// dxy = 2 dx1 = 2 dx2
        /// dx1 = laser * range / (2 a2)  wavefront sampling for source sphere 
        /// dx2 = laser * range / (2 a3)  wavefront sampling for source aperture 
        /// </summary>
        private void Calc_MeshParameters()
        {
            //Calculate mesh steps
            double amplitude = 4.0;//Overreach before key points on Cn2 profile

            double a2 = Dap + amplitude * wavelength * z / r0_sphWave_platform;//Platform
            double a3 = Dap + amplitude * wavelength * z / r0_sphWave_target;//Target

            dxy = wavelength * z / (a2 + a3);
            nxy_min = (a2 + a3) / dxy;
            nxy = Math.Pow(2, (int)(Math.Log(nxy_min) / Math.Log(2.0) + 1.0));

            dxy1_sph = wavelength * z / (2.0 * a2);
            dxy2_sph = wavelength * z / (2.0 * a3);
            nxy_min_sph = a2 / dxy1_sph + a3 / dxy2_sph;
            nxy_sph = Math.Pow(2, (int)(Math.Log(nxy_min_sph) / Math.Log(2.0) + 1.0));
        }

        /// <summary>
        /// Calculate Rytov variance and scintillations.
        /// </summary>
        private void Calc_Rytov()
        {
            double sum = 0, cn2 = 0;
            double k = 2 * Math.PI / wavelength;
            double A = 0.5631 * Math.Pow(k, 7 / 6.0);

            var slantLength = Math.Sqrt(z * z + Math.Pow(Math.Abs(h1 - h2), 2.0));
            double cn2Avg = 0;
            double dl = 1.0 * slantLength / steps;

            for (int i = 0; i < steps; i++)
            {
                double len = 1.0 * slantLength * i / (steps - 1);
                double h = EarthHeight(h1, h2, slantLength, len);

                cn2 = GetCn2(h, profile);

                double calc_int = cn2 * dl * Math.Pow(Math.Abs(len / slantLength), 5 / 6.0) * Math.Pow(Math.Abs(slantLength - len), 5 / 6.0);
                sum = sum + calc_int;
                cn2Avg += cn2;
            }

            if (steps > 0)
                cn2Avg /= (1.0 * steps);

            sR2_focus_approx = 0.307 * Math.Pow(k, 7 / 6.0) * Math.Pow(slantLength, 11 / 6.0) * cn2Avg;
            sR2_plane_approx = 0.124 * Math.Pow(k, 7 / 6.0) * Math.Pow(slantLength, 11 / 6.0) * cn2Avg;//Scintillation only true on-axis

            //s_x = 1.22 * a * z * lambda / (z) * 1/(1+1.07 * (k a^2/4z))
            double nu = Math.Pow(1.0 + 1.07 * (k * Dap * Dap / 4.0 / slantLength), -1);

            sR2 = A * sum;

            sI2 = nu * (Math.Exp(4.0 * sR2) - 1.0);
        }

        /// <summary>
        /// Calculate the Fried atmospheric coherence parameter for three different cases.
        /// </summary>
        private void Calc_r0()
        {
            double r0_sphWave_target, r0_sphWave_platform, r0_planeWave;
            double sum1 = 0, sum2 = 0, sum3 = 0, cn2 = 0;
            double k = 2 * Math.PI / wavelength;
            double A = 0.423 * Math.Pow(k, 2);
            double len, h;

            var slantLength = Math.Sqrt(z * z + Math.Pow(Math.Abs(h1 - h2), 2.0));
            zSlant = slantLength;
            double dl = 1.0 * slantLength / steps;
            Cn2Avg = 0;

            for (int i = 0; i < steps; i++)
            {
                len = 1.0 * slantLength * i / (double)(steps - 1);
                h = EarthHeight(h1, h2, slantLength, len);

                cn2 = GetCn2(h, profile);

                Cn2Avg += cn2;

                sum2 += cn2 * dl * Math.Pow(len / slantLength, 5 / 3.0);
                sum1 += cn2 * dl * Math.Pow(Math.Abs((slantLength - len) / slantLength), 5 / 3.0);
                sum3 += cn2 * dl;
            }

            r0_sphWave_target = Math.Pow(A * sum2, -3.0 / 5.0);    // Target:Spherical wave
            r0_sphWave_platform = Math.Pow(A * sum1, -3.0 / 5.0);  // Platform:Spherical wave
            r0_planeWave = Math.Pow(A * sum3, -3.0 / 5.0);         // Platform & Target:Plane wave

            this.r0_sphWave_platform = r0_sphWave_platform;
            this.r0_sphWave_target = r0_sphWave_target;
            this.r0_planeWave = r0_planeWave;
            this.r0 = r0_sphWave_platform;
            Cn2Avg /= (1.0 * steps);
        }

        /// <summary>
        /// d0 calculates the anisoplanatism parameter between the plume and beacon.
        /// </summary>
        private void Calc_d0()
        {
            double Hv = 0;
            double sum = 0;
            Hv = Math.Pow(wavelength, 6 / 5.0) * Math.Pow(19.77, -3.0 / 5.0);

            var slantLength = Math.Sqrt(z * z + Math.Pow(Math.Abs(h1 - h2), 2.0));
            double dl = 1.0 * slantLength / steps;

            for (int i = 0; i < steps; i++)
            {
                double Len = 1.0 * slantLength * i / (double)(steps - 1);
                double h = EarthHeight(h1, h2, slantLength, Len);
                double valcn2 = GetCn2(h, profile);

                sum += valcn2 * dl * Math.Pow(Len / zLGS, 5.0 / 3.0);
            }

            d0 = Hv * Math.Pow(sum, -3.0 / 5.0);

            //Based on fit to HV57 calc
            d0approxHV57 = 0.018 * (zLGS / 1000.0) + 0.39;//zLGS in km
        }

        /// <summary>
        /// Calculate fG, Greenwood frequency for target, platform, and full turbulence. (For comparing to AO corrected Wind PSD). Always uses GetWindVelocity for calc, Bufton is LIDAR model.
        /// </summary>
        /// <returns></returns>
        private double Calc_fG()
        {
            double Hv = 0, sum = 0, sumP = 0, sumT = 0, windTerm = 0;
            Hv = 2.31 * Math.Pow(wavelength, -6 / 5.0);

            var slantLength = Math.Sqrt(z * z + Math.Pow(Math.Abs(h1 - h2), 2.0));
            double dl = 1.0 * slantLength / steps;

            for (int i = 0; i < steps; i++)
            {
                double len = 1.0 * slantLength * i / (double)(steps - 1);
                double h = EarthHeight(h1, h2, slantLength, len);
                double valcn2 = GetCn2(h, profile);

                windTerm = Math.Pow(GetWindVelocity(len), 5.0 / 3.0);
                sum += windTerm * valcn2 * dl;
                sumP += windTerm * valcn2 * dl * Math.Pow(len / slantLength, 5 / 3.0);
                sumT += windTerm * valcn2 * dl * Math.Pow(Math.Abs((slantLength - len) / slantLength), 5 / 3.0);

            }

            this.fG = Hv * Math.Pow(sum, 3.0 / 5.0);
            this.fGsp = Hv * Math.Pow(sumP, 3.0 / 5.0);
            this.fGst = Hv * Math.Pow(sumT, 3.0 / 5.0);

            return this.fG;
        }

        /// <summary>
        /// Calculate the Tyler Frequency
        /// </summary>
        /// <returns></returns>
        private double Calc_TylerFreq()
        {
            double Hv = 0, sum = 0;
            Hv = 0.331 * Math.Pow(this.Dap, -1.0 / 6.0) / (wavelength);

            var slantLength = Math.Sqrt(z * z + Math.Pow(Math.Abs(h1 - h2), 2.0));
            double dl = 1.0 * slantLength / steps;

            for (int i = 0; i < steps; i++)
            {
                double len = 1.0 * slantLength * i / (double)(steps - 1);
                double h = EarthHeight(h1, h2, slantLength, len);
                double valcn2 = GetCn2(h, profile);

                double windTerm = Math.Pow(GetWindVelocity(len), 2);
                sum += windTerm * valcn2 * dl;
            }

            this.fT = Hv * Math.Sqrt(sum);
            return this.fT;
        }


        /// <summary>
        /// Rough estimate of Rytov variance based on a fit of data to Hufnagle-Valley Cn^2 profile.
        /// </summary>
        /// <returns></returns>
        private double Calc_Rytov_Estimated()
        {

            double k = 2 * Math.PI / wavelength;

            var slantLength = Math.Sqrt(z * z + Math.Pow(Math.Abs(h1 - h2), 2.0));
            double Integration = 0;
            double dl = 0.01;
            for (double x = 0; x < 1; x += dl)
            {
                double len = 1.0 * slantLength * x;
                double heightEarth = EarthHeight(h1, h2, slantLength, len);

                double cn2 = GetCn2(heightEarth, profile);
                Integration += cn2 * dl;
            }
            sR2_est = 0.124 * Math.Pow(k, 7 / 6.0) * Math.Pow(slantLength, 11 / 6.0) * Integration;

            return sR2_est;
        }


        /// <summary>
        /// Set the derivative AO parameters for Nact and subaperture.
        /// </summary>
        public void Calc_WFSParameters()
        {
            // Number of actuators - Hardy
            Nact1D = Dap / rs;
            Nact = (Math.PI / 4) * (Math.Pow(Nact1D, 2));

            Dsub = Dap / (Nact1D * NsaPerAct);
            qSA_RMS = Math.Sqrt(0.364 * Math.Pow(Dsub / r0, 5 / 3.0) * Math.Pow(wavelength / Dsub, 2.0));
            qSA_peak = 7.5 * qSA_RMS;
        }

        /// <summary>
        /// Calculates Rayleigh Scattering from an atmospheric LASER beacon. Requires a wavelength and altitude, beamwidth isn't accounted for except in receiver aperture changing.
        /// 
        /// This calculation uses N2 and O2 with equal abundance.
        /// </summary>
        /// <param name="wavelengthBeacon"></param>
        /// <param name="beaconHeight"></param>
        /// <returns></returns>
        public double RayleighReflectivity(double wavelengthBeacon, double beaconHeight)
        {
            double c = 3e8;

            var N0 = GetAirRefractiveIndex(wavelengthBeacon, 300, 1.0);
            double sigma_cs = 1.47e-9;//Based on N2 and O2
            var crossSection = 8.3775804095727813 * Math.Pow(2 * Math.PI / wavelengthBeacon, 4) * Math.Pow((N0 * N0 - 1.0) / (N0 * N0 + 2.0), 2) * Math.Pow(sigma_cs, 6);

            //Atmospheric density
            double rho_0 = 1; //Density at sea level: kg/m^3
            double g = 9.8; //Accel due to gravity: meters / s^2
            double M_mol = 0.0289; //Molar Mass of Air: kg/mol
            double R_gas_constant = 8.31; //kg m^2 / s^2 / K / mole
            double T = 280; //Kelvin

            double density = rho_0 * Math.Exp((-g * M_mol * beaconHeight) / (R_gas_constant * T));

            //Air molecules per cubic meter
            double moleculesPerKg = 2.0e25;
            double concentration = moleculesPerKg * density;

            RayleighScatteringPerMeter = concentration * crossSection;

            return c * WFS_ExposureTime * RayleighScatteringPerMeter;
        }

        /// <summary>
        /// Calculate the WFS SNR
        /// </summary>
        /// <param name="Dap1"></param>
        /// <param name="z1"></param>
        /// <param name="wavelength1"></param>
        /// <param name="N2D1"></param>
        /// <param name="WFS_BIL_Energy_J1"></param>
        /// <param name="WFS_Sensor_Efficiency1"></param>
        /// <param name="WFS_Target_Reflectivity1"></param>
        /// <param name="npixPerSA1"></param>
        /// <param name="NsaPerAct1"></param>
        /// <param name="WFS_Pixel_Noise_e1"></param>
        /// <param name="sWFS21"></param>
        /// <param name="WFS_SNR1"></param>
        public void Calc_WFSSNR(double Dap1, double z1, double wavelength1, double N2D1, double WFS_BIL_Energy_J1, double WFS_Sensor_Efficiency1, double WFS_Target_Reflectivity1, double npixPerSA1, double NsaPerAct1, double WFS_Pixel_Noise_e1, double WFS_BackgroundNoise, ref double sWFS21, ref double WFS_SNR1)
        {
            // calculate effective reflecting area
            double apr = Math.PI * Dap1 * Dap1 / 4.0;
            double ap = apr / (2.0 * Math.PI * z1 * z1);

            // calculate photoelectrons/s received into a subap and divide by "detectors per subaperture" to get rate per pixel
            // convert wavelength to Joules to convert J/m^2 to Photons/s/m^2
            double h = 1.9878225e-25;//Joules meters
            double conv = 1.0 / (h / wavelength1); //Photons / Joule
            double npe = N2D1 * NsaPerAct1;

            double reflectivity = WFS_Target_Reflectivity1;
            if (WFS_Target_Reflectivity1 < 0)
            {
                reflectivity = RayleighReflectivity(WFS_wavelength, RayleighBeaconHeight);
                debugMessages.Add("Using Rayleigh reflectivity at "+ reflectivity.ToString() +" .");
            }


            double npix_exp = WFS_BIL_Energy_J1 * ap * WFS_Sensor_Efficiency1 * reflectivity * conv / (npe * npixPerSA1);
            double totalNoise = Math.Sqrt(npix_exp + npixPerSA1 * Math.Pow(WFS_Pixel_Noise_e1 + WFS_BackgroundNoise, 2.0));
            WFS_SNR1 = npix_exp / totalNoise;

            //std errors
            double detectors1D = 0;
            sWFS21 = 2.0 * Math.PI * Math.Sqrt(Math.Pow(0.1875, 2) + Math.Pow(detectors1D / 8.0, 2)) / WFS_SNR1;
        }

        /// <summary>
        /// Call the regular WFS calc so it's easier.
        /// </summary>
        public void Calc_WFSSNR()
        {
            double npixPerSA = 4.0;
            Calc_WFSSNR(Dap, z, wavelength, Nact, WFS_BIL_Energy_J, WFS_Sensor_Efficiency, WFS_Target_Reflectivity, npixPerSA, NsaPerAct, WFS_Pixel_Noise_e, WFS_Background_Noise_e, ref sWFS2, ref WFS_SNR);
        }

        /// <summary>
        /// Convert a WFE (RMS waves) to a Strehl Ratio, or the reverse.
        /// </summary>
        /// <param name="WFE"></param>
        /// <param name="type"></param>
        /// <param name="reverse"></param>
        /// <returns></returns>
        private double CalculateStrehl(double WFE, int type = 1, int reverse = 0)
        {
            double sr = Math.Exp(-1.0 * Math.Pow(WFE, 2.0));//reverse == 0: Marechal Approx

            if (reverse == 1)
                sr = Math.Sqrt(-1.0 * Math.Log(WFE));//Invert WFE to SR, reverse = 1

            if (type == 2)
            {
                //On-axis (x = 0, y = 0) Cable's CSR
                double a = 0.937273787;
                double b = 3.276145628;
                double c = 2.249;
                sr = 1.0 / (a + b * Math.Pow(Math.Abs(WFE), c));

                if (reverse == 1)//Invert WFE to SR, reverse = 1
                    sr = Math.Pow((1.0 - a * WFE) / (b * WFE), 1.0 / c);
            }
            if (type == 3)
            {
                //Peak Cable Formula, Lambda/D (x=2.44 rm,y=2.44 rm) All Confounding Factors Not in JSR (r0, etc)
                double a = 1.041625249;
                double b = 0.434817513;
                double c = 2.123;
                sr = 1.0 / (a + b * Math.Pow(Math.Abs(WFE), c));

                if (reverse == 1)//Invert WFE to SR, reverse = 1
                    sr = Math.Pow((1.0 - a * WFE) / (b * WFE), 1.0 / c);
            }
            if (type == 4)
            {
                //PIB Value
                double a = 1.11539209;
                double b = 0.411222531;
                double c = 2.286;
                sr = 1.0 / (a + b * Math.Pow(Math.Abs(WFE), c));

                if (reverse == 1)//Invert WFE to SR, reverse = 1
                    sr = Math.Pow((1.0 - a * WFE) / (b * WFE), 1.0 / c);
            }

            return sr;
        }

        /// <summary>
        /// Take all of the inputs and calculate the atmospheric parameters.
        /// </summary>
        public void CalcAtmosphericParameters()
        {
            double zOrg = z;
            double hOrg = h2;
            if (AstronomyCalc)
            {
                debugMessages.Add("Using Astronomy Calc.");
                //This situation involves going UP for astronomical observations, so adjust calculation
                double zAPct = 20000;
                //Redefine slant path to start at Earth TMT site of zAPct meters.
                z = zAPct / Math.Cos(ZenithAngle / 180 * Math.PI);
                h2 = zAPct;//Use 20km normally.
            }

            //Calculate Fried Parameter.
            Calc_r0();
            Calc_Rytov();
            Calc_Rytov_Estimated();

            if(Vw < 0)
            {
                debugMessages.Add("Using Bufton Wind Model.");
            }

            Calc_TylerFreq();
            Calc_fG();

            //Isoplanatism angle
            Calc_q0();

            Calc_MeshParameters();

            //Parameters for Nact
            Calc_WFSParameters();

            //SNR for Nact and WFS
            Calc_WFSSNR();

            Calc_d0(); 

            if(AstronomyCalc)
            {
                //Replace with Plane Wave for Clear Skies (Only isn't a LGS)
                r0 = r0_planeWave;

                h2 = hOrg;
                z = zOrg;
            }
        }

        /// <summary>
        /// This implements the Edlén equation.
        /// </summary>
        /// <param name="wavelength">in meters</param>
        /// <param name="TemperatureKelvin"></param>
        /// <param name="pressureAtm"></param>
        /// <returns></returns>
        public double GetAirRefractiveIndex(double wavelength, double TemperatureKelvin, double pressureAtm)
        {
            double n1 = 8342.1 + 2406030.0 / (130.0 - Math.Pow(wavelength * 1e6, -2))
                                + 15996.0 / (38.9 - Math.Pow(wavelength * 1e6, -2));
            n1 = 1 + n1 / 1.0e8;

            double tCelsius = TemperatureKelvin - 273.15;

            return 1.0 + (n1 - 1.0) * (1.0549 / (1 + 0.00366 * tCelsius));
        }


        /// <summary>
        /// Calculate the system performance based on the atmosphere disturbance and AO characteristics.
        /// </summary>
        public void CalcSystemPerformance()
        {
            double slantLength = Math.Sqrt(z * z + Math.Pow(Math.Abs(h1 - h2), 2.0));

            //Diffraction limited spot sizes
            DLspotDiameter = 2.44 * slantLength * wavelength / Dap;
            IrradianceDL = PowerWatts / (Math.PI * DLspotDiameter * DLspotDiameter / 4.0);
            IrradianceDLkWpcm2 = IrradianceDL / 1e7;

            qDL = 1.22 * wavelength / Dap;

            //setup laser spot radiant intensity because the problem depends on beam size
            double b = 1 / (LaserBQ_M2 * LaserBQ_M2);
            s2LaserBQ = CalculateStrehl(b, strehlType, 1);


            //Atmospheric Parameters
            //-------------------------------------------------------------------------
            a2_2axisTilt = 0.364 * Math.Pow(Dap / r0, 5.0 / 3.0) * Math.Pow(wavelength / Dap, 2);
            double sJ2 = platformJitterRMS * platformJitterRMS;
            RMSTilt = Math.Sqrt(a2_2axisTilt + sJ2);

            //Relating Tilt [rad] to WFE [waves] is done by Dap * 2pi / wavelength / sqrt(2) / 4.
            Tilt_WFE = RMSTilt * Dap * 2.0 * Math.PI / wavelength / Math.Sqrt(2.0) / 4.0;//Converting Tilt (rad) to WFE waves


            s2Total = 1.02 * Math.Pow(Dap / (r0), 5.0 / 3.0);

            s2WFE = s2Total * (0.134 / 1.02);//HO Fitting Error
            AtmosphericWFE = Math.Sqrt(s2Total + s2LaserBQ);
            HO_WFE = Math.Sqrt(s2WFE + s2LaserBQ);// Even though it's called HO_WFE, it really includes the tilt error for all calculations.
            HO_SR = CalculateStrehl(HO_WFE, this.strehlType);

            double conv_formula = wavelength;

            //These parameters are essentially hardware and measurement only.  It's set to values by the instrument and not optimized.
            double a2IAS50p = Math.Pow(-4.7 * Math.Log(0.5), 2.0);
            IAStroke50p = (Math.Sqrt(a2IAS50p * Math.Pow(rs / r0, 5.0 / 3.0))) / 2.0 / Math.PI * (1e-9 * conv_formula);

            double a2IAS90p = Math.Pow(-4.7 * Math.Log(1.0 - 0.9), 2.0);
            IAStroke90p = (Math.Sqrt(a2IAS90p * Math.Pow(rs / r0, 5.0 / 3.0))) / 2.0 / Math.PI * (1e-9 * conv_formula);

            double fClosedLoop = 20.0 * this.fAO3dB;
            double vWind = Vw < 0 ? BuftonWindVelocity(5, h1) : Vw;//Bufton wind at the platform when Vw < 0
            double tau_0_90p = vWind / fClosedLoop;
            dpdt90p = (Math.Sqrt(a2IAS90p * Math.Pow(tau_0_90p / r0, 5.0 / 3.0))) * (fClosedLoop) / 2.0 / Math.PI * (1e-9 * conv_formula); //nm/s WFE

            //Upper limit that PZT actuators can move
            dvdt90p8um = dpdt90p * 120.0 / 8.0e-6;

            //2 Axis Tilt Terms
            TiltSR = 1 / (1 + Math.Pow((2.22 * RMSTilt / 1.414 * Dap / this.wavelength), 2.0));
            UncompensatedSR = HO_SR * TiltSR;
            IrradianceUncomp = IrradianceDL * UncompensatedSR;

            double cp = 1005;
            double T0 = 293.15;
            double P0 = 1.01325e5;
            double R = 286.9022869022869;
            double rho0 = P0 / R / T0;
            var Lrz = 8342.1 + 2406030.0 / (130.0 - Math.Pow(this.wavelength * 1e6, -2)) + 15996.0 / (38.9 - Math.Pow(this.wavelength * 1e6, -2));
            Lrz = 1.0 + Lrz / 1.0e8;
            double Tcelsius = T0 - 273.15;
            var refrac_calc = -1.0549 * (Lrz - 1.0) * 0.00366 / Math.Pow(0.00366 * Tcelsius + 1.0, 2.0);
            var a = Math.Pow(this.z * this.Dap / 2.0 * wavelength / Math.PI, 0.3333);
            var k = 2.0 * Math.PI / this.wavelength;
            double alpha_pp = 1e-6;
            var DeltaT = -4.0 * Math.Sqrt(2.0) * this.PowerWatts * refrac_calc * k * alpha_pp * this.zSlant / (2.0 * rho0 * cp * vWind * a);
            var S_4 = this.Nact;
            double defocus = 0.0;
            s2fit = KAPPA * Math.Pow(rs / r0, 5.0 / 3.0);
            s2temp = Math.Pow(this.fG / this.fAO3dB, 5.0 / 3.0);
            s2wfs = 2.0 * Math.PI * Math.Sqrt(Math.Pow(0.1875, 2) + Math.Pow(defocus / 8.0, 2)) / this.WFS_SNR;//2 * pi * Std_WFE / Nsignal;
            s2iso = Math.Pow(this.beaconAngleRadians / this.q0, 5.0 / 3.0);
            s2cone = Math.Pow(this.Dap / this.d0, 5.0 / 3.0);
            s2bloom = (Math.Sqrt(2.0) / (5.0 * Math.Pow(Math.PI, 4.0)) * Math.Pow(DeltaT, 2.0) / Math.Pow(S_4, 5.0 / 2.0));

            AOCompWFE = Math.Sqrt(s2fit);
            AOTempWFE = Math.Sqrt(s2temp);
            AOVariance = s2fit + s2temp + s2wfs + s2iso + s2bloom + s2cone + s2LaserBQ; //Added in a laser beam quality term
            if (!this.useWFSError)
            {
                AOVariance -= s2wfs;
                debugMessages.Add("Not using WFS Error.");
            }
            usingAO = 1;
            if (AOVariance > s2WFE)//Usually where the excess fitting error is.  Not even 1/2 waves accurate.
            {
                AOVariance = s2WFE;
                debugMessages.Add("Not using AO!");
                usingAO = 0;
            }
            WFE_AOcomp = Math.Sqrt(AOVariance);
            PELBEDORRcomp = CalculateStrehl(Math.Sqrt(AOVariance + s2LaserBQ), this.strehlType);

            s2TiltTemporal = Math.Pow(this.fT / this.fT3dB, 2);//Limited to total tilt
            if (s2TiltTemporal > s2_2axisTilt)
                s2TiltTemporal = s2_2axisTilt;
            a2TiltTemporal = Math.Pow(this.fT / this.fT3dB, 2) * Math.Pow(wavelength / Dap, 2);
            if (a2TiltTemporal > a2_2axisTilt)
                a2TiltTemporal = a2_2axisTilt;
            SR_tiltComp = 1 / (1 + Math.Pow((2.22 * Math.Sqrt(a2TiltTemporal / 2.0) * Dap / wavelength), 2.0));

            //If the calc gives a worse tilt correction than the uncompensated, use the uncompensated value.
            double UncompensatedTiltSR = 1 / (1 + Math.Pow((2.22 * Math.Sqrt(a2_2axisTilt / 2.0) * Dap / wavelength), 2.0));
            if (SR_tiltComp < UncompensatedTiltSR)
                SR_tiltComp = UncompensatedTiltSR;


            CombinedSR = PELBEDORRcomp * SR_tiltComp;
            IrradianceComp = IrradianceDL * CombinedSR;

            ResolutionUncompensated = 1.22 * (wavelength / (r0 / 1.0));

            //Resolution using removed WFE
            double idealDiameter = Dap / Math.Pow(AOVariance / 0.134, 3.0 / 5.0);
            //Impact due to Cn2, etc.
            ResolutionCompensated = 1.22 * (wavelength / (idealDiameter / 1.0));
        }

        /// <summary>
        /// Do the atmospheric and system performance calculations.
        /// </summary>
        public void CalcResults()
        {
            this.debugMessages.Clear();
            debugMessages.Add("Strehl Calc Type: " + this.strehlType.ToString() + " //1=Marechal; 2=on-axis strehl ratio ; 3=peak strehl ratio; 4=1.5xDL PIB");
            CalcAtmosphericParameters();
            CalcSystemPerformance();
        }
    }
}
