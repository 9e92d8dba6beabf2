-- The app's shipped data: status page templates (HTMLFILES) and plan rates (PLANS), run whole on each open.
-- Rates are percent (GstRate, InterestRate), rupees per thousand sum assured (bonus, loyalty, guaranteed
-- addition) or fractions (SurrenderFactor of paid-up value plus vested bonus, LoanRate of surrender value).
DROP TABLE IF EXISTS HTMLFILES;
CREATE TABLE HTMLFILES(TYPE TEXT PRIMARY KEY, HTML TEXT);
DROP TABLE IF EXISTS PART;
CREATE TEMP TABLE PART(NAME TEXT PRIMARY KEY, HTML TEXT);
INSERT INTO PART VALUES('HEAD', '<html><head><meta name="viewport" content="width=device-width"><style>body{background:#ffffff;color:#202020;font-family:sans-serif}td,th{border-bottom:1px solid #cccccc;padding:4px;text-align:left}</style></head><body><h3>PlanName (PlanNumber)</h3><p>Issued IssueDate, year FirstYear-SecondYear</p><table>
<tr><td>Name</td><td>NameClient</td></tr><tr><td>Age</td><td>AgeClient</td></tr><tr><td>Policy No</td><td>PolicyNumbers</td></tr>
<tr><td>Term / Paying Term</td><td>PolicyTerm / PolicyPPT</td></tr><tr><td>Sum Assured</td><td>SumsAssured</td></tr>
<tr><td>Commenced</td><td>Comm.Date</td></tr><tr><td>Premium</td><td>BasicPremium</td></tr><tr><td>Mode</td><td>PaymentMode</td></tr>
<tr><td>Next Due</td><td>PaymentDue</td></tr><tr><td>Last Paid</td><td>LastPaidDue</td></tr><tr><td>Status</td><td>PolStatus</td></tr><tr><td>NACH</td><td>NachStatus</td></tr>
');
INSERT INTO PART VALUES('TAIL', '<tr><th colspan="2">Agency Details</th></tr><tr><td>Agent Code</td><td>AgCode</td></tr><tr><td>Branch</td><td>BrCode</td></tr><tr><td>Agent</td><td>Address</td></tr></table></body></html>');
INSERT INTO PART VALUES('REVIVALS', '<tr><td>Instalments Due</td><td>InsDue</td></tr><tr><td>Late Fee</td><td>LateFee</td></tr><tr><td>Revival Amount</td><td>RevivalAmt</td></tr><tr><td>Valid Till</td><td>ValidTills</td></tr>');
INSERT INTO PART VALUES('LOANS', '<tr><td>Vested Bonus</td><td>VestedBonus</td></tr><tr><td>Paid-Up Value</td><td>PaidUpValue</td></tr><tr><td>Surrender Value</td><td>SurValue</td></tr><tr><td>Loan Available</td><td>LoanValue</td></tr><tr><td>Interim Bonus</td><td>InBonus</td></tr>');
INSERT INTO PART VALUES('ULIP', '<tr><td>Fund</td><td>FundType</td></tr><tr><td>Units</td><td>NoOfUnits</td></tr><tr><td>NAV</td><td>CurrentNav</td></tr><tr><td>Fund Value</td><td>FundValue</td></tr>');
INSERT INTO HTMLFILES SELECT B.NAME, H.HTML || B.HTML || T.HTML FROM PART B, PART H, PART T WHERE H.NAME = 'HEAD' AND T.NAME = 'TAIL' AND B.NAME IN ('REVIVALS', 'LOANS', 'ULIP');
INSERT INTO HTMLFILES SELECT TYPE || 'DARK', REPLACE(REPLACE(REPLACE(HTML, '#ffffff', '#121212'), '#202020', '#e8e8e8'), '#cccccc', '#444444') FROM HTMLFILES;
DROP TABLE PART;
DROP TABLE IF EXISTS PLANS;
CREATE TABLE PLANS(PlanNo TEXT PRIMARY KEY, Name TEXT, IsUlip INTEGER, GstRate REAL, InterestRate REAL, BonusRate REAL, InterimBonusRate REAL, FinalBonusRate REAL, LoyaltyRate REAL, GuaranteedRate REAL, SurrenderFactor REAL, LoanRate REAL);
INSERT INTO PLANS VALUES
('101', 'ENDOWMENT ASSURANCE', 0, 4.5, 9.5, 45, 45, 30, 0, 0, 0.3, 0.9),
('102', 'MONEY BACK PLAN', 0, 4.5, 9.5, 40, 40, 20, 0, 0, 0.3, 0.9),
('103', 'GUARANTEED SAVINGS PLAN', 0, 4.5, 9.5, 0, 0, 0, 60, 50, 0.35, 0.9),
('104', 'UNIT LINKED GROWTH PLAN', 1, 0, 9.5, 0, 0, 0, 0, 0, 0, 0);
