// Stands in for the mail one-time-code API (called by 002 MailOtpService): POST /api/CreateOTP {UserId} makes a
// six-digit code for the user, keeps its hash in TwoStepOtps (Status 0 active, 1 used, 2 expired, 3 locked) and
// "mails" it by appending a line to STANDIN_DIR/mail.log (no mail is sent); POST /api/VerifyOtpAsync
// {UserId, inputOtp} checks it. Both answer {"success": true|false}.
'use strict';
const crypto = require('crypto');
const fs = require('fs');
const path = require('path');

const EXPIRES_MIN = 5, MAX_FAILS = 5;
const hash = (code) => crypto.createHash('sha256').update(code).digest('hex');

exports.register = (route, { db, dir, log }) => {
  route('POST', '/api/CreateOTP', async (req, body) => {
    const userId = body && body.UserId;
    const u = await db.query('SELECT customerid, mail FROM DirectoryUsers WHERE userid = $1', [userId]);
    if (!u.rows.length) return { status: 200, json: { success: false } };
    const { customerid, mail } = u.rows[0];
    const code = String(crypto.randomInt(0, 1000000)).padStart(6, '0');
    // A new code replaces any earlier active one.
    await db.query('UPDATE TwoStepOtps SET status = 2 WHERE customerid = $1 AND userid = $2 AND status = 0', [customerid, userId]);
    await db.query(`INSERT INTO TwoStepOtps (customerid, userid, mail, otphash, status, failedcount, createdat, expiresat)
      VALUES ($1, $2, $3, $4, 0, 0, now(), now() + interval '${EXPIRES_MIN} minutes')`, [customerid, userId, mail, hash(code)]);
    fs.appendFileSync(path.join(dir, 'mail.log'), `${new Date().toISOString()}\tto=${mail}\tuser=${userId}\tcode=${code}\n`);
    log('OTP mailed to', mail);
    return { status: 200, json: { success: true } };
  });

  route('POST', '/api/VerifyOtpAsync', async (req, body) => {
    const userId = body && body.UserId, input = String((body && body.inputOtp) || '');
    const r = await db.query(`SELECT otpid, otphash, failedcount, expiresat < now() AS expired FROM TwoStepOtps
      WHERE userid = $1 AND status = 0 ORDER BY otpid DESC LIMIT 1`, [userId]);
    if (!r.rows.length) return { status: 200, json: { success: false } };
    const otp = r.rows[0];
    if (otp.expired) {
      await db.query('UPDATE TwoStepOtps SET status = 2 WHERE otpid = $1', [otp.otpid]);
      return { status: 200, json: { success: false } };
    }
    if (otp.otphash === hash(input)) {
      await db.query('UPDATE TwoStepOtps SET status = 1 WHERE otpid = $1', [otp.otpid]);
      return { status: 200, json: { success: true } };
    }
    const fails = otp.failedcount + 1;
    await db.query('UPDATE TwoStepOtps SET failedcount = $2, status = $3 WHERE otpid = $1', [otp.otpid, fails, fails >= MAX_FAILS ? 3 : 0]);
    return { status: 200, json: { success: false } };
  });
};
