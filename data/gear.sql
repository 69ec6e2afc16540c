-- The gear database: the bevel gear accuracy tables of GB 11365 that frmExpert_Belel queries.
-- Values in µm, as in the standard; each key column holds the upper limit of its band, in the
-- unit the form's query compares it with (mm; J_0_Ts.Fr, the radial runout band, is in mm too,
-- as the form passes Fr in mm). Bands carried: diameters up to 800 mm, modules up to 10 mm.
-- Tables marked "not carried" hold one row of NULLs for every key (1e9): the form then shows no value.

-- Cumulative pitch tolerance Fp by the arc length L (mm), grades 5-12.
CREATE TABLE J_1_Fp (ID INTEGER PRIMARY KEY, L REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO J_1_Fp VALUES (1, 11.2, 7, 11, 16, 22, 32, 45, 63, 90);
INSERT INTO J_1_Fp VALUES (2, 20, 10, 16, 22, 32, 45, 63, 90, 125);
INSERT INTO J_1_Fp VALUES (3, 32, 12, 20, 28, 40, 56, 80, 112, 160);
INSERT INTO J_1_Fp VALUES (4, 50, 14, 22, 32, 45, 63, 90, 125, 180);
INSERT INTO J_1_Fp VALUES (5, 80, 16, 25, 36, 50, 71, 100, 140, 200);
INSERT INTO J_1_Fp VALUES (6, 160, 20, 32, 45, 63, 90, 125, 180, 250);
INSERT INTO J_1_Fp VALUES (7, 315, 28, 45, 63, 90, 125, 180, 250, 355);
INSERT INTO J_1_Fp VALUES (8, 630, 40, 63, 90, 125, 180, 250, 355, 500);
INSERT INTO J_1_Fp VALUES (9, 1000, 50, 80, 112, 160, 224, 315, 450, 630);
INSERT INTO J_1_Fp VALUES (10, 1600, 63, 100, 140, 200, 280, 400, 560, 800);

-- Radial runout tolerance Fr by the mean pitch diameter dm and the mean normal module Mm, grades 7-12.
CREATE TABLE J_1_Fr (ID INTEGER PRIMARY KEY, dm REAL, Mm REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO J_1_Fr VALUES (1, 125, 3.5, 36, 45, 56, 71, 90, 112);
INSERT INTO J_1_Fr VALUES (2, 125, 6.3, 40, 50, 63, 80, 100, 125);
INSERT INTO J_1_Fr VALUES (3, 125, 10, 45, 56, 71, 90, 112, 140);
INSERT INTO J_1_Fr VALUES (4, 400, 3.5, 50, 63, 80, 100, 125, 160);
INSERT INTO J_1_Fr VALUES (5, 400, 6.3, 56, 71, 90, 112, 140, 180);
INSERT INTO J_1_Fr VALUES (6, 400, 10, 63, 80, 100, 125, 160, 200);
INSERT INTO J_1_Fr VALUES (7, 800, 3.5, 63, 80, 100, 125, 160, 200);
INSERT INTO J_1_Fr VALUES (8, 800, 6.3, 71, 90, 112, 140, 180, 224);
INSERT INTO J_1_Fr VALUES (9, 800, 10, 80, 100, 125, 160, 200, 250);

-- Single pitch deviation limits ±fpt by dm and Mm, grades 4-12.
CREATE TABLE J_2_fpt (ID INTEGER PRIMARY KEY, dm REAL, Mm REAL, [4] REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO J_2_fpt VALUES (1, 125, 3.5, 4, 6, 10, 14, 20, 28, 40, 56, 80);
INSERT INTO J_2_fpt VALUES (2, 125, 6.3, 5, 8, 13, 18, 25, 36, 50, 71, 100);
INSERT INTO J_2_fpt VALUES (3, 125, 10, 5.5, 9, 14, 20, 28, 40, 56, 80, 112);
INSERT INTO J_2_fpt VALUES (4, 400, 3.5, 4.5, 7, 11, 16, 22, 32, 45, 63, 90);
INSERT INTO J_2_fpt VALUES (5, 400, 6.3, 5.5, 9, 14, 20, 28, 40, 56, 80, 112);
INSERT INTO J_2_fpt VALUES (6, 400, 10, 6, 10, 16, 22, 32, 45, 63, 90, 125);
INSERT INTO J_2_fpt VALUES (7, 800, 3.5, 5, 8, 13, 18, 25, 36, 50, 71, 100);
INSERT INTO J_2_fpt VALUES (8, 800, 6.3, 5.5, 9, 14, 20, 28, 40, 56, 80, 112);
INSERT INTO J_2_fpt VALUES (9, 800, 10, 7, 11, 18, 25, 36, 50, 71, 100, 140);

-- Tooth thickness tolerance Ts by the radial runout tolerance Fr (band limit in mm) and the
-- backlash tolerance type H, D, C, B, A.
CREATE TABLE J_0_Ts (ID INTEGER PRIMARY KEY, Fr REAL, H REAL, D REAL, C REAL, B REAL, A REAL);
INSERT INTO J_0_Ts VALUES (1, 0.008, 21, 25, 30, 40, 52);
INSERT INTO J_0_Ts VALUES (2, 0.01, 22, 28, 34, 45, 55);
INSERT INTO J_0_Ts VALUES (3, 0.012, 24, 30, 36, 48, 60);
INSERT INTO J_0_Ts VALUES (4, 0.016, 26, 32, 40, 52, 65);
INSERT INTO J_0_Ts VALUES (5, 0.02, 28, 36, 45, 58, 75);
INSERT INTO J_0_Ts VALUES (6, 0.025, 32, 42, 52, 65, 85);
INSERT INTO J_0_Ts VALUES (7, 0.032, 38, 48, 60, 75, 95);
INSERT INTO J_0_Ts VALUES (8, 0.04, 42, 55, 70, 85, 110);
INSERT INTO J_0_Ts VALUES (9, 0.05, 50, 65, 80, 100, 130);
INSERT INTO J_0_Ts VALUES (10, 0.06, 60, 75, 95, 120, 150);
INSERT INTO J_0_Ts VALUES (11, 0.08, 70, 90, 110, 130, 180);
INSERT INTO J_0_Ts VALUES (12, 0.1, 90, 110, 140, 170, 220);
INSERT INTO J_0_Ts VALUES (13, 0.125, 110, 130, 170, 200, 260);
INSERT INTO J_0_Ts VALUES (14, 0.16, 130, 160, 200, 250, 320);
INSERT INTO J_0_Ts VALUES (15, 0.2, 160, 200, 260, 320, 400);
INSERT INTO J_0_Ts VALUES (16, 0.25, 200, 250, 320, 380, 500);

-- Upper tooth thickness deviation Ess, basic values, by Mm, the pitch cone angle (data, degrees) and the
-- pitch diameter band (columns, mm).
CREATE TABLE J_0_Ess (ID INTEGER PRIMARY KEY, Mm REAL, data REAL, [125] REAL, [400] REAL, [800] REAL, [1600] REAL);
INSERT INTO J_0_Ess VALUES (1, 3.5, 20, -20, -28, -36, NULL);
INSERT INTO J_0_Ess VALUES (2, 3.5, 45, -20, -32, -50, NULL);
INSERT INTO J_0_Ess VALUES (3, 3.5, 90, -22, -30, -45, NULL);
INSERT INTO J_0_Ess VALUES (4, 6.3, 20, -22, -32, -38, NULL);
INSERT INTO J_0_Ess VALUES (5, 6.3, 45, -22, -32, -55, NULL);
INSERT INTO J_0_Ess VALUES (6, 6.3, 90, -25, -30, -45, NULL);
INSERT INTO J_0_Ess VALUES (7, 10, 20, -25, -36, -40, NULL);
INSERT INTO J_0_Ess VALUES (8, 10, 45, -25, -36, -55, NULL);
INSERT INTO J_0_Ess VALUES (9, 10, 90, -28, -34, -50, NULL);

-- Factor on Ess by the minimum backlash type (h, e, d, c, b, a; written as the form writes them) and the grade.
CREATE TABLE J_0_Ess_i (ID INTEGER PRIMARY KEY, Type TEXT, [4] REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO J_0_Ess_i VALUES (1, 'H', 0.9, 0.9, 0.9, 1, NULL, NULL, NULL, NULL, NULL);
INSERT INTO J_0_Ess_i VALUES (2, 'E', 1.45, 1.45, 1.45, 1.6, NULL, NULL, NULL, NULL, NULL);
INSERT INTO J_0_Ess_i VALUES (3, 'D', 1.8, 1.8, 1.8, 2, 2.2, NULL, NULL, NULL, NULL);
INSERT INTO J_0_Ess_i VALUES (4, 'C', 2.4, 2.4, 2.4, 2.7, 3, 3.2, NULL, NULL, NULL);
INSERT INTO J_0_Ess_i VALUES (5, 'B', 3.4, 3.4, 3.4, 3.8, 4.2, 4.6, 4.9, 4.9, 4.9);
INSERT INTO J_0_Ess_i VALUES (6, 'A', 5, 5, 5, 5.5, 6, 6.6, 7, 7, 7);

-- Periodic error tolerance f'zk, modules up to 6.3: not carried (values of the standard not at hand).
CREATE TABLE J_2_fzk_M_small (ID INTEGER PRIMARY KEY, dm REAL, rounds REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL);
INSERT INTO J_2_fzk_M_small VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL, NULL);

-- Periodic error tolerance f'zk, modules above 6.3: not carried (values of the standard not at hand).
CREATE TABLE J_2_fzk_M_big (ID INTEGER PRIMARY KEY, dm REAL, rounds REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL);
INSERT INTO J_2_fzk_M_big VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL, NULL);

-- Relative tooth profile tolerance fc: not carried (values of the standard not at hand).
CREATE TABLE J_2_fc (ID INTEGER PRIMARY KEY, dm REAL, Mm REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL);
INSERT INTO J_2_fc VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL, NULL);

-- Pair total shaft angle composite tolerance F''iΣc: not carried (values of the standard not at hand).
CREATE TABLE JF_1_Fic (ID INTEGER PRIMARY KEY, dm REAL, Mm REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO JF_1_Fic VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL, NULL, NULL, NULL);

-- Backlash variation tolerance Fvj: not carried (values of the standard not at hand).
CREATE TABLE JF_1_Fvj (ID INTEGER PRIMARY KEY, dm REAL, Mm REAL, [9] REAL, [10] REAL, [11] REAL);
INSERT INTO JF_1_Fvj VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL);

-- Pair one-tooth shaft angle composite tolerance f''iΣc: not carried (values of the standard not at hand).
CREATE TABLE JF_2_iEc (ID INTEGER PRIMARY KEY, dm REAL, Mm REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO JF_2_iEc VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL, NULL, NULL, NULL);

-- Pair tooth-frequency periodic error tolerance f'zzc: not carried (values of the standard not at hand).
CREATE TABLE JF_2_fzzc (ID INTEGER PRIMARY KEY, zmax REAL, Mm REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL);
INSERT INTO JF_2_fzzc VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL, NULL);

-- Axial displacement limits of the ring ±fAM, pitch cone angle up to 20°: not carried (values of the standard not at hand).
CREATE TABLE JF_2_fam20 (ID INTEGER PRIMARY KEY, Rm REAL, Mm REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO JF_2_fam20 VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);

-- Axial displacement limits of the ring ±fAM, 20° to 45°: not carried (values of the standard not at hand).
CREATE TABLE JF_2_fam45 (ID INTEGER PRIMARY KEY, Rm REAL, Mm REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO JF_2_fam45 VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);

-- Axial displacement limits of the ring ±fAM, above 45°: not carried (values of the standard not at hand).
CREATE TABLE JF_2_fam999 (ID INTEGER PRIMARY KEY, Rm REAL, Mm REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO JF_2_fam999 VALUES (1, 1e+09, 1e+09, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);

-- Shaft offset limits ±fa: not carried (values of the standard not at hand).
CREATE TABLE JF_3_fa (ID INTEGER PRIMARY KEY, Rm REAL, [5] REAL, [6] REAL, [7] REAL, [8] REAL, [9] REAL, [10] REAL, [11] REAL, [12] REAL);
INSERT INTO JF_3_fa VALUES (1, 1e+09, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
